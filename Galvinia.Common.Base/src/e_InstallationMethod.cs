/*
 * Installation methods stored as integers; only the members valued 0 to 3 carry a
 * LocalizableDescription attribute.
 */
using System;

namespace Galvinia.Common.Base
{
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
        /// Obsolete with error set to true, so any reference to UserSpecified fails to compile,
        /// though the value -2 can still arrive through a cast integer.
        /// </summary>
        [Obsolete("TODO_LEGACY: This is not used anywhere.  Remove if obsolete.", true)]
        UserSpecified = -2,
        /// <summary>
        /// Members from 4 on have no LocalizableDescription attribute, so reading that attribute by
        /// reflection finds none on these fields.
        /// </summary>
        AlONEPass = 4,
        BSIMethodB = 5,
        CSASpiralWrap = 6,
        CableInConduit = 7,
        ChannelUnderPipeNoInsulation = 8,
        ExposedPipe = 9,
        IS_ChannelTah = 10,
        InsulationSizing = 11,
        MultiplePass = 12,
        OnPipeInsideCoveringSingleTSTripleSeries = 13,
        Void = 14,
        Vsx = 15,
        eLionSTa = 16,
        ePopping = 17
    }
}
