/*
 * Insulation layer configurations stored as integers 0 to 5; SingleLayer is zero and so is the
 * default value.
 */
using System.Resources;

namespace Galvinia.Common.Base
{
    public enum e_InsulationConfiguration
    {
        // Remember to update e_InsulationConfiguration list in XML definition file DFI_Definition.xml
        [LocalizableDescription(nameof(e_Resources.e_InsulationConfiguration_SingleLayer))]
        SingleLayer = 0,

        [LocalizableDescription(nameof(e_Resources.e_InsulationConfiguration_DoubleLayer))]
        DoubleLayer = 1,

        [LocalizableDescription(nameof(e_Resources.e_InsulationConfiguration_Composite))]
        Composite = 2,
        /// <summary>
        /// Values 3 to 5 carry no LocalizableDescription attribute, unlike the first three.
        /// </summary>
        InsulationIsNotPresent = 3,
        VariableLayers = 4,
        SpaceBetweenInsulationLayers = 5
    }
}
