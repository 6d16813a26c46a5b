/*
 * Stored report template: an explicit int key, a name of at most 50 characters, and required
 * template data with no length cap, so the data maps to a max-length column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ReportTemplate")]
    public class ReportTemplate
    {
        [Key]
        public int TemplateID { get; set; }

        [Required]
        [StringLength(50)]
        public string TemplateName { get; set; }

        [Required]
        public string TemplateData { get; set; }
    }
}
