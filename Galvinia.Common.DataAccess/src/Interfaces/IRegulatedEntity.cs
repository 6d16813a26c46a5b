
/*
 * Describes an entity under electrical hazard rules: four classifications, each a nullable int ID
 * paired with a related object, an optional autoignition temperature, and the owning project.
 * Read-only flags tell whether the entity is hazardous and whether the autoignition temperature
 * may be set.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// Names ten of the interface's properties, all but Project and IsHazardous, spelled the same
    /// way.
    /// </summary>
    public enum RegulatedEntityPropertyMembers
    {
        AutoignitionTemp,
        CanSetAutoignitionTemperature,
        ElectricalStandardsClassID,
        ElectricalStandardsDivisionOrZoneID,
        ElectricalStandardsGroupID,
        TClassID,
        ElectricalStandardsClass,
        ElectricalStandardsDivisionOrZone,
        ElectricalStandardsGroup,
        TClass
    }

    public interface IRegulatedEntity : ICompuTraceEntity
    {
        TClass TClass { get; set; }
        int? TClassID { get; set; }
        ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        int? ElectricalStandardsClassID { get; set; }
        ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        int? ElectricalStandardsDivisionOrZoneID { get; set; }
        ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        int? ElectricalStandardsGroupID { get; set; }
        int? AutoignitionTemp { get; set; }
        Project Project { get; }
        bool CanSetAutoignitionTemperature { get; }

        bool IsHazardous { get; }
    }
}
