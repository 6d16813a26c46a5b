/*
 * Stores a named image as raw bytes; the 50-character name is required, but ImageData may be null.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartImageModel
    {
        [Required]
        public int CatalogPartImageID { get; set; }

        [Required]
        [MaxLength(50)]
        public string ImageName { get; set; }

        public byte[] ImageData { get; set; }
    }
}
