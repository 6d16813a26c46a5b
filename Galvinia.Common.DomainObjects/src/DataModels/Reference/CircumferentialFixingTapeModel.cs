/*
 * Lookup row for a circumferential fixing tape: a key, a required name of up to 100 characters,
 * and a ProgramSelect flag.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CircumferentialFixingTapeModel
    {
        [Required]
        public int CircumferentialFixingTapeID { get; set; }

        [Required]
        [MaxLength(100)]
        public string CircumferentialFixingTapeName { get; set; }

        [Required]
        public bool ProgramSelect { get; set; }
    }
}
