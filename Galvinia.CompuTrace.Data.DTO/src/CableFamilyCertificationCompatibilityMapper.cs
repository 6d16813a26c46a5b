/*
 * Builds a concrete certification compatibility link from any object exposing the interface,
 * copying its own ID and the cable family certification ID.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableFamilyCertificationCompatibilityMapper : CableFamilyCertificationCompatibility
    {
        public CableFamilyCertificationCompatibilityMapper()  { }
        public CableFamilyCertificationCompatibilityMapper(ICableFamilyCertificationCompatibility source)
        {
            // Null input leaves both IDs at their defaults, as with the parameterless constructor.
            if (source == null) return;

            CableFamilyCertificationCompatibilityID = source.CableFamilyCertificationCompatibilityID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
        }
     }
}
