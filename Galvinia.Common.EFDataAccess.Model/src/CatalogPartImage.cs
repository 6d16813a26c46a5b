/*
 * Maps rows of the CatalogPartImage table: a named image whose raw bytes sit in ImageData. Catalog
 * parts and local control groups that use the image are reached through the two collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartImage")]
    public class CatalogPartImage
    {
        public CatalogPartImage()
        {
            // Both collections start empty, so a new image can be linked to parts and groups
            // before it is saved.
            this.CatalogParts = new HashSet<CatalogPart>();
            this.CatalogPartLocalControlGroups = new HashSet<CatalogPartLocalControlGroup>();
        }
    
        public int CatalogPartImageID { get; set; }
        [Required]
        [StringLength(50)]
        public string ImageName { get; set; }
        public byte[] ImageData { get; set; }
    
        public virtual ICollection<CatalogPart> CatalogParts { get; set; }
        public virtual ICollection<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
    }
}
