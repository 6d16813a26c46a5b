/*
 * Records a reference drawing by number, revision and received date, optionally tied to a circuit
 * and a project. Its drawing type can be given as a lookup ID or as user text. The copy
 * constructor copies every value from an ICircuitReferenceDrawing, including the type and project
 * navigation objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitReferenceDrawing : DomainKeyEntity, ICircuitReferenceDrawing, INullableGuid
    {
        [Required]
        virtual public Guid CircuitReferenceDrawingID { get; set; }
        /// <summary>
        /// CircuitID and ProjectID are nullable, so a drawing can exist without either link, and
        /// the copy keeps null when the source has none.
        /// </summary>
        virtual public Guid? CircuitID { get; set; }
        /// <summary>
        /// Number is the only required text: validation rejects null, empty or whitespace-only
        /// values as well as text over 50 characters.
        /// </summary>
        [Required, MaxLength(50)]
        virtual public string Number { get; set; }
        virtual public int? CircuitReferenceDrawingTypeID { get; set; }
        [MaxLength(50)]
        virtual public string UserReferenceDrawingType { get; set; }
        [MaxLength(50)]
        virtual public string Revision { get; set; }
        virtual public DateTime? Received { get; set; }
        virtual public Guid? ProjectID { get; set; }
        virtual public CircuitReferenceDrawingType CircuitReferenceDrawingType { get; set; }
        virtual public Project Project { get; set; }
        
        public CircuitReferenceDrawing() { }

        public CircuitReferenceDrawing(ICircuitReferenceDrawing source) 
        {
            if (source == null) return;
            CircuitReferenceDrawingID = source.CircuitReferenceDrawingID;
            CircuitID = source.CircuitID;
            Number = source.Number;
            CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            UserReferenceDrawingType = source.UserReferenceDrawingType;
            Revision = source.Revision;
            Received = source.Received;
            ProjectID = source.ProjectID;
            CircuitReferenceDrawingType = source?.CircuitReferenceDrawingType;
            Project = source?.Project;
        }
    }
}
