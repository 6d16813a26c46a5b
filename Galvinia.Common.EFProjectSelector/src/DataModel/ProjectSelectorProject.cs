/*
 * Maps rows of the Project table, keyed by a Guid. The StringLength limits on the text columns are
 * checked by EF validation on save and set the column sizes in the model. ProjectName and
 * ProjectNumber are required. LastModified and DateEntered are non-nullable DateTime values, so
 * they always carry a date. The context's OnModelCreating adds further settings for SBU,
 * PurchaseOrder and POAmount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFProjectSelector.DataModel
{
    [Table("Project")]
    public class ProjectSelectorProject
    {
        [Key]
        public Guid ProjectID { get; set; }

        [Required]
        [StringLength(50)]
        public string ProjectName { get; set; }

        [Required]
        [StringLength(20)]
        public string ProjectNumber { get; set; }

        public DateTime LastModified { get; set; }

        [StringLength(20)]
        public string JobNumber { get; set; }

        [StringLength(100)]
        public string Customer { get; set; }

        [StringLength(50)]
        public string Location { get; set; }

        [StringLength(20)]
        public string SBU { get; set; }

        [StringLength(50)]
        public string ProjectManager { get; set; }

        [StringLength(50)]
        public string Designer { get; set; }

        [StringLength(20)]
        public string PurchaseOrder { get; set; }

        /// <summary>
        /// Nullable, so a project may have no purchase order amount; the context adds precision 19
        /// and scale 4 to this money column.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? POAmount { get; set; }

        public DateTime DateEntered { get; set; }

        /// <summary>
        /// Unlike DateEntered, the due date may be left empty.
        /// </summary>
        public DateTime? DateDue { get; set; }

        [StringLength(100)]
        public string ForCustomer { get; set; }

        [StringLength(50)]
        public string ForLocation { get; set; }

        [StringLength(100)]
        public string ByCustomer { get; set; }

        [StringLength(50)]
        public string ByLocation { get; set; }
        
        [StringLength(2000)]
        public string Remarks { get; set; }

    }
}
