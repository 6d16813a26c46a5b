/*
 * Name, type and value rows in the LocalConfiguration table, keyed by a name of up to 200
 * characters that the caller supplies; the value may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("LocalConfiguration")]
    public partial class LocalConfiguration
    {
        [Key]
        [StringLength(200)]
        public string configuration_name { get; set; }

        [Required]
        public string configuration_type { get; set; }

        public string configuration_value { get; set; }
    }
}
