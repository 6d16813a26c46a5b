/*
 * Names a circuit reference drawing type in singular and plural forms, each required and capped at
 * 100 characters, and adds an IsVisible flag.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CircuitReferenceDrawingTypeModel
    {
        [Required]
        public int CircuitReferenceDrawingTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        public string ReferenceDrawingTypeName { get; set; }

        [Required]
        [MaxLength(100)]

        public string ReferenceDrawingTypeNamePlural { get; set; }

        [Required]
        public bool IsVisible { get; set; }
    }
}
