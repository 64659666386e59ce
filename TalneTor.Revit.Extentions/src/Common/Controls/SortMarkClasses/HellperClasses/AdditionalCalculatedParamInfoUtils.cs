/*
 * Builds placeholder parameter entries that share three fixed id strings, and tests whether a uid
 * is one of them. Each factory pairs an id with a translated caption, falling back to the given
 * English text. Code that later receives a uid can call the extension checks to tell these entries
 * apart from real parameters.
 */
using TalneTor.BimCore.Enums;
using TalneTor.BimCore.Models.Parameters;
using TalneTor.ElementExtentions;
using TalneTor.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using ParameterInfo = TalneTor.ElementExtentions.ParameterInfo;

namespace TalneTor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// Each id is the key that both a factory method and its matching Is… check use, so changing
    /// one value changes both.
    /// </summary>
    public static string  ByConfigParamGuid ="6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string  CreateSharedParamGuid ="9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }
    
    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }
    
    /// <summary>
    /// Uses the same id and caption as ConstructCreateSharedParamParamInfo, but as a ParameterInfo
    /// with StorageType.None and Virtual set.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None) { Virtual = true, Uid = CreateSharedParamGuid };
    }
    
    /// <summary>
    /// Describes the sort mark number as a read-only shared integer parameter under its own fixed
    /// id.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Shared,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true,
        };
    }
    
    /// <summary>
    /// String == is ordinal and case-sensitive, so a lowercase or brace-wrapped form of the same
    /// GUID returns false.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
