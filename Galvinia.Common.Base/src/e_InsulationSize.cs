/*
 * Insulation sizing choices stored as integers 0 to 10.
 */
namespace Galvinia.Common.Base
{
    public enum e_InsulationSize
    {
        // Remember to update e_InsulationSize list in XML definition file DFI_Definition.xml

        [LocalizableDescription(nameof(e_Resources.DB_InsulationSize_Oversized))]
        Oversized = 0,

        [LocalizableDescription(nameof(e_Resources.DB_InsulationSize_LineSized))]
        LineSized = 1,

        [LocalizableDescription(nameof(e_Resources.DB_InsulationSize_PreInsulatedPipe))]
        PreInsulated = 2,
        /// <summary>
        /// None is 3 rather than 0, so default(e_InsulationSize) is Oversized; members from here on
        /// have no LocalizableDescription attribute.
        /// </summary>
        None = 3,
        UserDefined = 4,
        FIVE = 5,
        FourInchSize = 6,
        ThreeInchSize = 7,
        Thin = 8,
        VSX_12 = 9,
        VSX_16 = 10
    }
}
