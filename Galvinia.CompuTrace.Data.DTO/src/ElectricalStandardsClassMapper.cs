/*
 * Converts an electrical standards class from its interface into a concrete object, copying its
 * scalar fields and mapping its nested certification, division or zone, group and load circuit
 * data through the matching mappers.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsClassMapper : ElectricalStandardsClass
    {
        public ElectricalStandardsClassMapper()  { }
        public ElectricalStandardsClassMapper(IElectricalStandardsClass source)
        {
            // A null source returns before any nested list is processed.
            if (source == null) return;

            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ClassName = source.ClassName;
            IsOrdinary = source.IsOrdinary;
            // This property is handled as one item rather than a sequence: null when the source
            // property is null, otherwise a single mapper built from it.
            AddToList(source?.CatalogPartCertificationCompatibilities == null ? null : new CatalogPartCertificationCompatibilityMapper(source?.CatalogPartCertificationCompatibilities), CatalogPartCertificationCompatibilities);
            // Each division or zone and each group is wrapped in its own mapper; a missing source
            // collection passes null.
            AddRangeToList(source?.ElectricalStandardsDivisionOrZones?.Select(src => new ElectricalStandardsDivisionOrZoneMapper(src)), ElectricalStandardsDivisionOrZones);
            AddRangeToList(source?.ElectricalStandardsGroups?.Select(src => new ElectricalStandardsGroupMapper(src)), ElectricalStandardsGroups);
            // Same single-item pattern as the certification compatibilities above.
            AddToList(source?.ExternalLoadCircuits == null ? null : new ExternalLoadCircuitMapper(source?.ExternalLoadCircuits), ExternalLoadCircuits);
        }
     }
}
