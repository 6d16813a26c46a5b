/*
 * Converts an electrical standards division or zone from its interface into a concrete object,
 * copying its flags and set ID and mapping both kinds of nested certification compatibility.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsDivisionOrZoneMapper : ElectricalStandardsDivisionOrZone
    {
        public ElectricalStandardsDivisionOrZoneMapper()  { }
        public ElectricalStandardsDivisionOrZoneMapper(IElectricalStandardsDivisionOrZone source)
        {
            // Null input returns before any nested list is built.
            if (source == null) return;

            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            DivisionOrZoneName = source.DivisionOrZoneName;
            IsMIQHazardous = source.IsMIQHazardous;
            IsDivisionOrZone1 = source.IsDivisionOrZone1;
            IsDivisionOrZone2 = source.IsDivisionOrZone2;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            // Each cable family and catalog part certification compatibility is wrapped in its own
            // mapper; a missing source collection passes null to AddRangeToList.
            AddRangeToList(source?.CableFamilyCertificationCompatibilities?.Select(src => new CableFamilyCertificationCompatibilityMapper(src)), CableFamilyCertificationCompatibilities);
            AddRangeToList(source?.CatalogPartCertificationCompatibilities?.Select(src => new CatalogPartCertificationCompatibilityMapper(src)), CatalogPartCertificationCompatibilities);
        }
     }
}
