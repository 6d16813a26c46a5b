/*
 * Describes a reference drawing whose circuit and project Guids are both optional, so a drawing
 * can be tied to a circuit, a project, both or neither.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitReferenceDrawing : INullableGuid
    {
        [Required]
        Guid CircuitReferenceDrawingID { get; set; }

        Guid? CircuitID { get; set; }

        [Required]
        [MaxLength(50)]
        string Number { get; set; }

        /// <summary>
        /// The drawing type can be given by the optional type key or by the optional free-text
        /// UserReferenceDrawingType.
        /// </summary>
        int? CircuitReferenceDrawingTypeID { get; set; }

        [MaxLength(50)]
        string UserReferenceDrawingType { get; set; }

        [MaxLength(50)]
        string Revision { get; set; }

        DateTime? Received { get; set; }

        Guid? ProjectID { get; set; }


        
                CircuitReferenceDrawingType CircuitReferenceDrawingType { get; set; }
                Project Project { get; set; }


    }
}
