namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// CircuitReferenceDrawingType.cs
    /// This file implements the ICircuitReferenceDrawingType interface.
    /// </summary>
    public class CircuitReferenceDrawingType : DomainKeyEntity, ICircuitReferenceDrawingType, INullableGuid
    {
        /// <summary>
        /// The drawing list starts empty so the clone constructor and callers never meet a null
        /// list.
        /// </summary>
        public virtual List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; } = new List<CircuitReferenceDrawing>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitReferenceDrawingType"/> class.
        /// Basic initialization.
        /// </summary>
        public CircuitReferenceDrawingType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitReferenceDrawingType"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public CircuitReferenceDrawingType(ICircuitReferenceDrawingType source)
        {
            // A null source leaves IsVisible false and both names null, so such an object fails
            // Required validation.
            if (source == null)
            {
                return;
            }

            this.CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            this.ReferenceDrawingTypeName = source.ReferenceDrawingTypeName;
            // Singular and plural names are copied as separate fields; each has its own 100
            // character limit.
            this.ReferenceDrawingTypeNamePlural = source.ReferenceDrawingTypeNamePlural;
            this.IsVisible = source.IsVisible;
            // The drawings are added through AddToList, not deep copied.
            this.CircuitReferenceDrawings = this.AddToList(source?.CircuitReferenceDrawings, this.CircuitReferenceDrawings);
        }

        /// <inheritdoc />
        [Required]
        public virtual int CircuitReferenceDrawingTypeID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(100)]
        public virtual string ReferenceDrawingTypeName { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(100)]
        public virtual string ReferenceDrawingTypeNamePlural { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsVisible { get; set; }
    }
}
