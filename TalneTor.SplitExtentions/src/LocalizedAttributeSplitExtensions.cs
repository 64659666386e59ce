/*
 * Builds a description attribute whose text is looked up on each read from the localization key
 * held in DescriptionValue, then wrapped in a fixed prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace TalneTor.SplitExtentions.HelperClasses;
public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
    private string _defaultValue;
    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
      : base(displayNameKey) {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Passing empty strings as the prefix and postfix leaves the looked-up text unchanged.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
      : this(displayNameKey, defaultValue, "", "") {
    }

    /// <summary>
    /// With prefix "(", postfix ")" and a lookup result of "Width", this returns "(Width)".
    /// </summary>
    public override string Description => $"{_prefix}{Localization.GetString(DescriptionValue, _defaultValue)}{_postfix}";
}
