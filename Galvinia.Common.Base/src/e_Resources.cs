/*
 * Holds the resource keys for the display texts of several enums, grouped by prefix: installation
 * method and insulation size under DB_, length units under UNIT_, and insulation configuration and
 * unit system under e_. Each key is a compile-time string constant, so it can be passed as an
 * attribute argument.
 */
namespace Galvinia.Common.Base
{
    /// <summary>
    /// Resource keys of the enum descriptions; LocalizableDescriptionAttribute reads their text
    /// from ExternalMessages.
    /// </summary>
    internal static class e_Resources
    {
        /// <summary>
        /// Each value is the constant's own name through nameof, so renaming a constant also
        /// changes the key that is looked up, and the resource entry has to be renamed with it.
        /// </summary>
        public const string DB_InstallationMethod_AluminumTape = nameof(DB_InstallationMethod_AluminumTape);
        public const string DB_InstallationMethod_Channels = nameof(DB_InstallationMethod_Channels);
        public const string DB_InstallationMethod_FixingTape = nameof(DB_InstallationMethod_FixingTape);
        public const string DB_InstallationMethod_HeatTransferCompound = nameof(DB_InstallationMethod_HeatTransferCompound);
        public const string DB_InsulationSize_LineSized = nameof(DB_InsulationSize_LineSized);
        public const string DB_InsulationSize_Oversized = nameof(DB_InsulationSize_Oversized);
        public const string DB_InsulationSize_PreInsulatedPipe = nameof(DB_InsulationSize_PreInsulatedPipe);
        public const string UNIT_Length_cm = nameof(UNIT_Length_cm);
        public const string UNIT_Length_ft = nameof(UNIT_Length_ft);
        public const string UNIT_Length_in = nameof(UNIT_Length_in);
        public const string UNIT_Length_km = nameof(UNIT_Length_km);
        public const string UNIT_Length_m = nameof(UNIT_Length_m);
        public const string UNIT_Length_mi = nameof(UNIT_Length_mi);
        public const string UNIT_Length_mm = nameof(UNIT_Length_mm);
        public const string e_InsulationConfiguration_Composite = nameof(e_InsulationConfiguration_Composite);
        public const string e_InsulationConfiguration_DoubleLayer = nameof(e_InsulationConfiguration_DoubleLayer);
        public const string e_InsulationConfiguration_SingleLayer = nameof(e_InsulationConfiguration_SingleLayer);
        public const string e_UnitSystem_Imperial = nameof(e_UnitSystem_Imperial);
        public const string e_UnitSystem_Metric = nameof(e_UnitSystem_Metric);
        public const string e_UnitSystem_Unknown = nameof(e_UnitSystem_Unknown);
    }
}
