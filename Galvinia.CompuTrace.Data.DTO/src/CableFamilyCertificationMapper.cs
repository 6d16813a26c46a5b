/*
 * Builds a CableFamilyCertification DTO from its domain interface by copying the scalar fields and
 * wrapping each nested compatibility in its own mapper.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableFamilyCertificationMapper : CableFamilyCertification
    {
        public CableFamilyCertificationMapper()
        {
        }

        public CableFamilyCertificationMapper(ICableFamilyCertification source)
        {
            // With a null source the constructor returns at once, so every field keeps its
            // base-class default.
            if (source == null) return;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            CableFamilyID = source.CableFamilyID;
            CatalogNumberFormat = source.CatalogNumberFormat;
            IsOrganicsExposureAllowed = source.IsOrganicsExposureAllowed;
            // Select is deferred, so a nested mapper is created only when the sequence is
            // enumerated. A null compatibility collection passes null to AddRangeToList.
            AddRangeToList(source?.CableFamilyCertificationCompatibilities?.Select(src => new CableFamilyCertificationCompatibilityMapper(src)), CableFamilyCertificationCompatibilities);
        }
    }
}
