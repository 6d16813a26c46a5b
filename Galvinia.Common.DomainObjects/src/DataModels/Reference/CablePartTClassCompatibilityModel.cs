/*
 * Join row that pairs a cable part key with a TClass compatibility key under its own integer ID.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CablePartTClassCompatibilityModel
    {
        [Required]
        public int CablePartTClassCompatibilityID { get; set; }

        [Required]
        public int CablePartID { get; set; }

        [Required]
        public int TClassCompatibilityID { get; set; }
    }
}
