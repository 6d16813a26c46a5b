/*
 * Lookup entity with a required name of up to 100 characters, an optional sort order, and the
 * circuits and compatibilities that use the type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("TemperatureControlType")]
    public class TemperatureControlType
    {
        public TemperatureControlType()
        {
            Circuits = new HashSet<Circuit>();
            Compatibilities = new HashSet<Compatibility>();
        }

        public int TemperatureControlTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string TemperatureControlTypeName { get; set; }

        /// <summary>
        /// Null when no sort position is given, so anything sorting on this field has to decide
        /// where such types go.
        /// </summary>
        public int? SortOrder { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ICollection<Compatibility> Compatibilities { get; set; }
    }
}
