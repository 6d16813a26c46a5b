/*
 * Describes a reference drawing type. It has singular and plural names of up to 100 characters
 * each, a required visibility flag and the drawings of that type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitReferenceDrawingType : INullableGuid
    {
        [Required]
        int CircuitReferenceDrawingTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        string ReferenceDrawingTypeName { get; set; }

        [Required]
        [MaxLength(100)]
        string ReferenceDrawingTypeNamePlural { get; set; }

        [Required]
        bool IsVisible { get; set; }

        
                List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
    }
}
