/*
 * Declares a class with no fields or logic of its own that serves as a named scope for three
 * integer-backed enumerations of codes and modes.
 */
namespace TalneTor.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        /// <summary>
        /// Values are explicit and run without gaps from 0 to 26, so they stay fixed if members are
        /// reordered; an unassigned value reads as None.
        /// </summary>
        internal enum ExitCodes : int
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26,
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can use these modes.
        /// </summary>
        private enum ModificationModes : int
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4,
        }

        /// <summary>
        /// Public, but the enclosing class is internal, so it is reachable only within the
        /// assembly.
        /// </summary>
        public enum WorkMode : int
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2,
        }
    }
}
