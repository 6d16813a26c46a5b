/*
 * Records that, within one project, a parent catalog part needs another catalog part, with a
 * quantity given as Numerator over Denominator and a RoundUp flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectCatalogPartExtraRequirementModel
    {
        [Required]
        public System.Guid ProjectCatalogPartExtraRequirementID { get; set; }
        [Required]
        public System.Guid ParentCatalogPartID { get; set; }
        [Required]
        public System.Guid RequiredCatalogPartID { get; set; }
        /// <summary>
        /// Required does not limit the range of these ints, so a Denominator of 0 passes
        /// validation.
        /// </summary>
        [Required]
        public int Numerator { get; set; }
        [Required]
        public int Denominator { get; set; }
        [Required]
        public bool RoundUp { get; set; }
        [Required]
        public System.Guid ProjectID { get; set; }
    }
}
