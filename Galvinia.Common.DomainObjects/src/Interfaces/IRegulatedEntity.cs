using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// Member names of IRegulatedEntity, so changes to regulated properties can be reported by name
    /// without strings.
    /// </summary>
    public enum RegulatedEntityPropertyMembers
    {
        AutoignitionTemp,
        CanSetAutoignitionTemperature,
        ElectricalStandardsClass,
        ElectricalStandardsDivisionOrZone,
        ElectricalStandardsGroup,
        TClass,
            ElectricalStandardsClassID = ElectricalStandardsClass,
            ElectricalStandardsDivisionOrZoneID = ElectricalStandardsDivisionOrZone,
            MarketPlacementRegionsHash = 8,
        }

    /// <summary>
    /// Entity that carries hazardous-area classification used when choosing heaters.
    /// </summary>
    public interface IRegulatedEntity : ICompuTraceEntity
    {
        /// <summary>
        /// The maximum temperature the cable and pipeline can reach during operation.
        /// Overwrites proj_V_Circuit.TcMaxForAmbTemps.
        /// </summary>
        TClass TClass { get; set; }

        /// <summary>
        /// The electrical standard class to adhere to in the classified area.
        /// Overwrites proj_V_Circuit.ElecClass.
        /// </summary>
        ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        /// <summary>
        /// The electrical standard division or zone to adhere to in the classified area.
        /// Overwrites proj_V_Circuit.ElecDivZone.
        /// </summary>
        ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

        /// <summary>
        /// The electrical standard group to adhere to in the classified area.
        /// Overwrites proj_V_Circuit.ElecGroup.
        /// </summary>
        ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }

        /// <summary>
        /// The maximum temperature the cable and pipeline can reach during operation.
        /// Overwrites proj_V_Circuit.MaxTemp.
        /// </summary>
        int? AutoignitionTemp { get; set; }

        Project Project { get; }

        bool CanSetAutoignitionTemperature { get; }

        /// <summary>
        /// Read-only and derived in the implementation.
        /// </summary>
        bool IsHazardous { get; }
    }
}
