using System;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Numeric values must match the list kept in DFI_Definition.xml.
    /// </summary>
    public enum e_InstallationMethod
    {
        // Remember to update e_InstallationMethod list in XML definition file DFI_Definition.xml

        [LocalizableDescription(nameof(e_Resources.DB_InstallationMethod_FixingTape))]
        FixingTapeOrBanding = 0,

        [LocalizableDescription(nameof(e_Resources.DB_InstallationMethod_AluminumTape))]
        AluminumTape = 1,

        [LocalizableDescription(nameof(e_Resources.DB_InstallationMethod_HeatTransferCompound))]
        HeatTransferCompound = 2,

        [LocalizableDescription(nameof(e_Resources.DB_InstallationMethod_Channels))]
        Channels = 3,

        /// <summary>
        /// The error flag makes any use of this member a compile error.
        /// </summary>
        [Obsolete("TODO_LEGACY: This is not used anywhere.  Remove if obsolete.", true)]
        UserSpecified = -2,
    }
}
