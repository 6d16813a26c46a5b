/*
 * Maps CircuitReferenceDrawing, a drawing record with a required number, an optional revision and
 * an optional received date. CircuitID and ProjectID are each nullable, so a drawing may link to a
 * circuit, a project, both or neither.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitReferenceDrawing")]
    public class CircuitReferenceDrawing
    {
        public System.Guid CircuitReferenceDrawingID { get; set; }
        public Nullable<System.Guid> CircuitID { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        /// <summary>
        /// The drawing type can come from the nullable catalogued type id or from free text in
        /// UserReferenceDrawingType; either, both or neither may be set.
        /// </summary>
        public Nullable<int> CircuitReferenceDrawingTypeID { get; set; }
        [StringLength(50)]
        public string UserReferenceDrawingType { get; set; }
        [StringLength(50)]
        public string Revision { get; set; }
        public Nullable<System.DateTime> Received { get; set; }
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual Circuit Circuit { get; set; }
        public virtual CircuitReferenceDrawingType CircuitReferenceDrawingType { get; set; }
        public virtual Project Project { get; set; }
    }
}
