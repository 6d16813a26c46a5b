/*
 * Describes a project: its identity and name, job and customer details, purchase order and dates,
 * and project-wide design defaults such as units, tapes, allowances, the electrical standards
 * agency and culture. Strings other than ProjectName and ProjectNumber are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectModel
    {
        [Required]
        public System.Guid ProjectID { get; set; }
        /// <summary>
        /// ProjectName and ProjectNumber are the only required strings; Required rejects null or
        /// blank text, and MaxLength caps them at 50 and 20 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string ProjectName { get; set; }
        [Required]
        [MaxLength(20)]
        public string ProjectNumber { get; set; }
        [Required]
        public System.DateTime LastModified { get; set; }
        [MaxLength(20)]
        public string JobNumber { get; set; }
        [MaxLength(100)]
        public string Customer { get; set; }
        [MaxLength(50)]
        public string Location { get; set; }
        [MaxLength(20)]
        public string SBU { get; set; }
        [MaxLength(50)]
        public string ProjectManager { get; set; }
        [MaxLength(50)]
        public string Designer { get; set; }
        [MaxLength(20)]
        public string PurchaseOrder { get; set; }
        /// <summary>
        /// POAmount is a nullable decimal, so an amount keeps exact decimal digits and may also be
        /// left unset.
        /// </summary>
        public Nullable<decimal> POAmount { get; set; }
        [Required]
        public System.DateTime DateEntered { get; set; }
        /// <summary>
        /// DateDue may be null, while DateEntered is a non-nullable DateTime that always has a
        /// value.
        /// </summary>
        public Nullable<System.DateTime> DateDue { get; set; }
        [MaxLength(100)]
        public string ForCustomer { get; set; }
        [MaxLength(50)]
        public string ForLocation { get; set; }
        [MaxLength(100)]
        public string ByCustomer { get; set; }
        [MaxLength(50)]
        public string ByLocation { get; set; }
        /// <summary>
        /// Remarks allows 2000 characters, the largest limit in this model.
        /// </summary>
        [MaxLength(2000)]
        public string Remarks { get; set; }
        [Required]
        public int UnitID { get; set; }
        /// <summary>
        /// These defaults are non-nullable, so Required never fails on them; no range attribute
        /// bounds them, and a value of 0 passes validation.
        /// </summary>
        [Required]
        public double WarningLabelInterval { get; set; }
        [Required]
        public double MaxSpiralRatio { get; set; }
        [Required]
        public int CircumferentialFixingTapeID { get; set; }
        [Required]
        public int AluminumTapeID { get; set; }
        [Required]
        public double DefaultTerminationAllowance { get; set; }
        [Required]
        public int ElectricalStandardsAgencyID { get; set; }
        [Required]
        public int CultureID { get; set; }
        [Required]
        public bool HeatSinkAllocationPerPass { get; set; }
        [Required]
        public double DefaultConstructionAllowance { get; set; }
    }
}
