namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    ///  Create a Billofmaterials for a project
    /// </summary>
    public class BillOfMaterialsSpecialEntryModel
    {
        /// <summary>
        /// Bill Of Material Special Entry identifier.
        /// </summary>
        [Required]
        public Guid BillOfMaterialsSpecialEntryID { get; set; }

        /// <summary>
        /// Project's segment identifier.
        /// </summary>
        [Required]
        public Guid SegmentID { get; set; }

        /// <summary>
        /// Bill of material's order index.
        /// </summary>
        public int? ItemNumber { get; set; }

        /// <summary>
        /// Part's catalogue number.
        /// </summary>
        [MaxLength(150)]
        public string PartNumber { get; set; }

        /// <summary>
        /// Part description.
        /// </summary>
        [MaxLength(150)]
        public string Description { get; set; }

        /// <summary>
        /// Part quantity.
        /// </summary>
        [Required]
        public double Quantity { get; set; }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        [MaxLength(50)]
        public string Unit { get; set; }

        /// <summary>
        /// Additional comments.
        /// </summary>
        [MaxLength(500)]
        public string Comment { get; set; }

        /// <summary>
        /// Catalog number.
        /// </summary>
        [MaxLength(30)]
        public string CatalogNumber { get; set; }

        /// <summary>
        /// Is the enetry system-defined.
        /// </summary>
        [Required]
        public bool SystemDefined { get; set; }

        /// <summary>
        /// Is the entry a custom connector.
        /// </summary>
        [Required]
        public bool CustomConnector { get; set; }
    }
}
