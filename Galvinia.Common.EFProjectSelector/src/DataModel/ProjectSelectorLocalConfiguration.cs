/*
 * Maps rows of the LocalConfiguration table as name, type and value strings, keyed by a name of up
 * to 200 characters. Only the type is required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFProjectSelector.DataModel
{
    [Table("LocalConfiguration")]
    public class ProjectSelectorLocalConfiguration
    {
        [Key]
        [StringLength(200)]
        public string configuration_name { get; set; }

        [Required]
        public string configuration_type { get; set; }

        public string configuration_value { get; set; }
    }
}
