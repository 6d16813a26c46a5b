/*
 * Maps CircuitReferenceDrawingType, an application-numbered lookup with required singular and
 * plural names of up to 100 characters each, a visibility flag and the drawings that use the type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitReferenceDrawingType")]
    public class CircuitReferenceDrawingType
    {
        public CircuitReferenceDrawingType()
        {
            this.CircuitReferenceDrawings = new HashSet<CircuitReferenceDrawing>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CircuitReferenceDrawingTypeID { get; set; }
        [Required]
        [StringLength(100)]
        public string ReferenceDrawingTypeName { get; set; }
        [Required]
        [StringLength(100)]
        public string ReferenceDrawingTypeNamePlural { get; set; }
        /// <summary>
        /// Setting IsVisible to false only stores the flag; it neither removes the row nor detaches
        /// its drawings.
        /// </summary>
        public bool IsVisible { get; set; }
    
        public virtual ICollection<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
    }
}
