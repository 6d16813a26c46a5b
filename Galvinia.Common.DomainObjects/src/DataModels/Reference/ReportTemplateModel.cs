using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a report template,
    /// </summary>
    public class ReportTemplateModel
    {
        /// <summary>
        /// Unqiue identifier.
        /// </summary>
        [Required]
        public Int32 TemplateID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String TemplateName { get; set; }

        /// <summary>
        /// Raw data.
        /// </summary>
        [Required]
        public String TemplateData { get; set; }
    }
}
