/*
 * Data-annotated model for one aluminum tape reference row. It holds an integer ID, a name limited
 * to 100 characters, an integer tape width and a ProgramSelect flag, and every property is marked
 * Required.
 */
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class AluminumTapeModel
    {
        [System.ComponentModel.DataAnnotations.Required]
        public int AluminumTapeID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string AluminumTapeName { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int TapeWidth { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool ProgramSelect { get; set; }
    }
}
