/*
 * Entity for a named set that groups divisions or zones, mapped to the
 * ElectricalStandardsDivisionOrZoneSet table, with the compatibility rows and divisions or zones
 * that reference it; both collections start empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsDivisionOrZoneSet")]
    public partial class ElectricalStandardsDivisionOrZoneSet
    {
        public ElectricalStandardsDivisionOrZoneSet()
        {
            Compatibilities = new HashSet<Compatibility>();
            ElectricalStandardsDivisionOrZones = new HashSet<ElectricalStandardsDivisionOrZone>();
        }

        /// <summary>
        /// DatabaseGeneratedOption.None: the database does not assign this id, so code inserting a
        /// set must supply a unique value itself.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }

        [Required]
        [StringLength(50)]
        public string DivisionOrZoneSetName { get; set; }

        public virtual ICollection<Compatibility> Compatibilities { get; set; }

        public virtual ICollection<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
    }
}
