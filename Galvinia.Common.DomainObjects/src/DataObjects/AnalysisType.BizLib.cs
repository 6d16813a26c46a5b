using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class AnalysisType
    {
        /// <summary>
        /// True for the heat-loss (power) analysis of one single-segment connection with a parallel heater the user
        /// chose. Temperature maintenance designs series heaters too and auto-selects parallel families.
        /// </summary>
        public bool IsHeatLoss => EnumValue == e_AnalysisType.Power;
    }
}
