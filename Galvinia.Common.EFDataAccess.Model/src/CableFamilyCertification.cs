/*
 * Maps one certification variant of a cable family, with a required catalog number format of at
 * most 50 characters and an organics-exposure flag. It links up to its family through
 * CableFamilyID. It links down to the cable parts built under it and to its electrical-standards
 * compatibilities, both held in sets the constructor creates empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;


namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CableFamilyCertification")]
    public class CableFamilyCertification
    {
        public CableFamilyCertification()
        {
            CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            CableParts = new HashSet<CablePart>();
        }

        public int CableFamilyCertificationID { get; set; }

        public int CableFamilyID { get; set; }

        [Required]
        [StringLength(50)]
        public string CatalogNumberFormat { get; set; }

        // When true, the cable is approved for use around pipes carrying organic materials
        public bool IsOrganicsExposureAllowed { get; set; }

        public virtual CableFamily CableFamily { get; set; }

        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        public virtual ICollection<CablePart> CableParts { get; set; }
    }
}
