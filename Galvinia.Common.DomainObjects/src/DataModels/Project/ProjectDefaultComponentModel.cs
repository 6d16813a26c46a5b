/*
 * Pairs a project ID with a default component ID; both are Required Guids, which a non-nullable
 * value always satisfies.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectDefaultComponentModel
    {
        [Required]
        public System.Guid ProjectID { get; set; }
        [Required]
        public System.Guid DefaultComponentID { get; set; }
    }
}
