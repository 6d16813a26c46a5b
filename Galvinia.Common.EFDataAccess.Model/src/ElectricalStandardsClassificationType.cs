/*
 * Lookup entity for the ElectricalStandardsClassificationType table: an id, an internal name and a
 * label text, each string required and capped at 100 characters, plus the agencies that refer to
 * it, which the constructor starts as an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsClassificationType")]
    public partial class ElectricalStandardsClassificationType
    {
        public ElectricalStandardsClassificationType()
        {
            ElectricalStandardsAgencies = new HashSet<ElectricalStandardsAgency>();
        }

        public int ElectricalStandardsClassificationTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string ClassificationTypeName { get; set; }

        [Required]
        [StringLength(100)]
        public string ClassificationTypeLabelText { get; set; }

        public virtual ICollection<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
    }
}
