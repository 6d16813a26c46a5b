/*
 * Records that, within a project, a parent catalog part needs an extra required catalog part in
 * the ratio Numerator over Denominator, with a flag to round up; both parts are
 * SelectableCatalogPart references.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ProjectCatalogPartExtraRequirement
    {
        public System.Guid ProjectCatalogPartExtraRequirementID { get; set; }
        public System.Guid ParentCatalogPartID { get; set; }
        public System.Guid RequiredCatalogPartID { get; set; }
        public int Numerator { get; set; }
        public int Denominator { get; set; }
        public bool RoundUp { get; set; }
        public System.Guid ProjectID { get; set; }
    
        public virtual Project Project { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart1 { get; set; }
    }
}
