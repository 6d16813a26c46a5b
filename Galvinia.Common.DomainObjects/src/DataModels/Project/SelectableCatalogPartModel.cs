/*
 * Describes a catalog part offered for one component field, optionally tied to a project, with a
 * display name, catalog and part numbers and two descriptions of up to 500 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class SelectableCatalogPartModel
    {
        [MaxLength(50)]
        public string CustomComponentDisplayName { get; set; }
        [Required]
        public int ComponentFieldID { get; set; }
        /// <summary>
        /// ProjectID and CatalogPartID are nullable, so an entry need not name a project or an
        /// integer catalog part.
        /// </summary>
        public Nullable<System.Guid> ProjectID { get; set; }
        public Nullable<int> CatalogPartID { get; set; }
        [MaxLength(50)]
        public string CatalogNumber { get; set; }
        [MaxLength(50)]
        public string PartNumber { get; set; }
        [MaxLength(500)]
        public string Description { get; set; }
        [Required]
        public System.Guid SelectableCatalogPartID { get; set; }
        [MaxLength(500)]
        public string DescriptionShort { get; set; }
    }
}
