using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    /// <summary>
    /// Defines characteristics of a BOM custom entry.
    /// </summary>
    public class BillOfMaterialsCustomEntryModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Guid BillOfMaterialsCustomEntryID { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Guid ProjectID { get; set; }

        /// <summary>
        /// Item number.
        /// </summary>
        public Int32? ItemNumber { get; set; }

        /// <summary>
        /// Part number.
        /// </summary>
        [MaxLength(150)]
        public String PartNumber { get; set; }

        /// <summary>
        /// Description without catalog number label.
        /// </summary>
        [MaxLength(150)]
        public String Description { get; set; }

        /// <summary>
        /// Unit string.
        /// </summary>
        [MaxLength(50)]
        public String Unit { get; set; }

        /// <summary>
        /// Comment string.
        /// </summary>
        [MaxLength(500)]
        public String Comment { get; set; }

        /// <summary>
        /// Catalog number.
        /// </summary>
        [MaxLength(30)]
        public String CatalogNumber { get; set; }
    }
}
