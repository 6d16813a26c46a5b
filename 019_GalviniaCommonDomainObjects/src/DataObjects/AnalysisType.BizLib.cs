using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class AnalysisType
    {
        /// <summary>
        /// True for the steady-state heat loss (temperature maintenance) analysis.
        /// </summary>
        public bool IsHeatLoss => EnumValue == e_AnalysisType.TemperatureMaintenance;
    }
}
