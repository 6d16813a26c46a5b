/*
 * Converts an electrical standards group from its interface into a concrete object, copying its
 * IDs and name and mapping each cable family certification compatibility.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsGroupMapper : ElectricalStandardsGroup
    {
        public ElectricalStandardsGroupMapper()  { }
        public ElectricalStandardsGroupMapper(IElectricalStandardsGroup source)
        {
            if (source == null) return;

            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            GroupName = source.GroupName;
            // Each entry becomes a CableFamilyCertificationCompatibilityMapper; when the source
            // collection is null, null is passed on.
            AddRangeToList(source?.CableFamilyCertificationCompatibilities?.Select(src => new CableFamilyCertificationCompatibilityMapper(src)), CableFamilyCertificationCompatibilities);
        }
     }
}
