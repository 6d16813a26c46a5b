/*
 * Lookup entity for the HeatSinkType table: an int id and a required name of up to 100 characters,
 * with the heat sinks of that type in a collection that starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("HeatSinkType")]
    public partial class HeatSinkType
    {
        public HeatSinkType()
        {
            HeatSinks = new HashSet<HeatSink>();
        }

        public int HeatSinkTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string HeatSinkTypeName { get; set; }

        public virtual ICollection<HeatSink> HeatSinks { get; set; }
    }
}
