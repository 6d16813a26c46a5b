/*
 * Maps a part number of at most 20 characters for a specific cable under a specific family
 * certification. Both foreign keys are non-nullable, so every part needs a cable and a
 * certification. The part's T-class compatibilities are kept in a set the constructor creates
 * empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CablePart")]
    public class CablePart
    {
        public CablePart()
        {
            CablePartTClassCompatibilities = new HashSet<CablePartTClassCompatibility>();
        }

        public int CablePartID { get; set; }

        public int CableFamilyCertificationID { get; set; }

        public int CableID { get; set; }

        [Required]
        [StringLength(20)]
        public string PartNumber { get; set; }

        public virtual Cable Cable { get; set; }

        public virtual CableFamilyCertification CableFamilyCertification { get; set; }

        public virtual ICollection<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
    }
}
