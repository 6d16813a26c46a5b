/*
 * Reference drawing record holding a number, a revision, a received date and a drawing type.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class CircuitReferenceDrawing
    {
        public System.Guid CircuitReferenceDrawingID { get; set; }
        /// <summary>
        /// CircuitID and ProjectID are both nullable, so a drawing can be tied to a circuit, a
        /// project, both or neither.
        /// </summary>
        public Nullable<System.Guid> CircuitID { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// The type can come from the CircuitReferenceDrawingTypeID lookup or from the free-text
        /// UserReferenceDrawingType, and both may be left empty.
        /// </summary>
        public Nullable<int> CircuitReferenceDrawingTypeID { get; set; }
        public string UserReferenceDrawingType { get; set; }
        public string Revision { get; set; }
        public Nullable<System.DateTime> Received { get; set; }
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual Circuit Circuit { get; set; }
        public virtual CircuitReferenceDrawingType CircuitReferenceDrawingType { get; set; }
        public virtual Project Project { get; set; }
    }
}
