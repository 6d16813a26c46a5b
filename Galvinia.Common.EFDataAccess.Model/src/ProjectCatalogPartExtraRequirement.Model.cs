/*
 * Records, within one project, that one catalog part requires another in a ratio of Numerator over
 * Denominator, with a RoundUp flag stored beside the ratio.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProjectCatalogPartExtraRequirement")]
    public class ProjectCatalogPartExtraRequirement
    {
        public Guid ProjectCatalogPartExtraRequirementID { get; set; }

        public Guid ParentCatalogPartID { get; set; }

        public Guid RequiredCatalogPartID { get; set; }

        public int Numerator { get; set; }

        public int Denominator { get; set; }

        public bool RoundUp { get; set; }

        public Guid ProjectID { get; set; }

        public virtual Project Project { get; set; }   
        /// <summary>
        /// Two references to SelectableCatalogPart, one for each of the parent and required part
        /// IDs.
        /// </summary>
        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }

        public virtual SelectableCatalogPart SelectableCatalogPart1 { get; set; }
    }
}
