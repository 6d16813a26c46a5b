/*
 * Maps the CatalogPartType lookup table: an application-assigned id and a required name of up to
 * 100 characters, together with the catalog parts of that type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartType")]
    public class CatalogPartType
    {
        public CatalogPartType()
        {
            // Starts empty so parts can be added to a new type before it is saved.
            this.CatalogParts = new HashSet<CatalogPart>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartTypeID { get; set; }
        [Required]
        [StringLength(100)]
        public string CatalogPartTypeName { get; set; }
    
        public virtual ICollection<CatalogPart> CatalogParts { get; set; }
    }
}
