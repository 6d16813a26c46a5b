/*
 * Stores the default tag format for one default tag field ID in a project; the format must be
 * non-blank and at most 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectDefaultTagNameModel
    {
        [Required]
        public System.Guid ProjectDefaultTagNameID { get; set; }
        [Required]
        public int DefaultTagFieldID { get; set; }
        [Required]
        public System.Guid ProjectID { get; set; }
        [Required]
        [MaxLength(200)]
        public string DefaultTagFormat { get; set; }
    }
}
