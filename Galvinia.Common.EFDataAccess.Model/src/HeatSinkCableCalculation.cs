/*
 * Lookup entity for the HeatSinkCableCalculation table: an int id and a required description of up
 * to 60 characters, with the heat sinks that use it in a collection that starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("HeatSinkCableCalculation")]
    public partial class HeatSinkCableCalculation
    {
        public HeatSinkCableCalculation()
        {
            HeatSinks = new HashSet<HeatSink>();
        }

        public int HeatSinkCableCalculationID { get; set; }

        [Required]
        [StringLength(60)]
        public string Description { get; set; }

        public virtual ICollection<HeatSink> HeatSinks { get; set; }
    }
}
