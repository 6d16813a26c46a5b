/*
 * Data-annotated model for one analysis type reference row. It holds an integer ID, a name limited
 * to 100 characters and an IsActive flag, and all three are marked Required.
 */
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class AnalysisTypeModel
    {
        [System.ComponentModel.DataAnnotations.Required]
        public int AnalysisTypeID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string AnalysisTypeName { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool IsActive { get; set; }
    }
}
