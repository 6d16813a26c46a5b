/*
 * Pairs a project with its default MIQ specification by their two identifiers.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ProjectDefaultMIQSpecificationModel
    {
        [Required]
        public Guid ProjectID { get; set; }

        [Required]
        public Guid DefaultMIQSpecificationID { get; set; }
    }
}
