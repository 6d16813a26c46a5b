namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class CircuitReferenceDrawingModel
    {
        /// <summary>
        /// Reference Drawing's Unique Idendity.
        /// </summary>
        [Required()]
        public Guid CircuitReferenceDrawingID { get; set; }

        /// <summary>
        /// A circuit identifier that uses this reference drawing.
        /// </summary>
        public Guid? CircuitID { get; set; }

        /// <summary>
        /// The reference drawing number.
        /// </summary>
        [Required()]
        [MaxLength(50)]
        public string Number { get; set; }

        /// <summary>
        /// The reference drawing type.
        /// </summary>
        public int? CircuitReferenceDrawingTypeID { get; set; }

        /// <summary>
        /// The user's own intepretation of the reference drawing type.
        /// </summary>
        [MaxLength(50)]
        public string UserReferenceDrawingType { get; set; }

        /// <summary>
        /// The drawing's revision.
        /// </summary>
        [MaxLength(50)]
        public string Revision { get; set; }

        /// <summary>
        /// The date the drawing was last received.
        /// </summary>
        public DateTime? Received { get; set; }

        /// <summary>
        /// A project identifier that uses this reference drawing.
        /// </summary>
        public Guid? ProjectID { get; set; }

    }
}
