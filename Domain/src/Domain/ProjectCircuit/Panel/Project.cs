/*
 * Maps a project row, the parent that circuits, external load circuits and panels each require.
 * Its text fields are length-limited, and only ProjectName and ProjectNumber are required. Its
 * ints, doubles and bool are non-nullable, so an unset numeric field is saved as zero and an unset
 * flag as false.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Project")]
    public class Project
    {
        public Project()
        {
            // The three child sets start empty, so a new project can collect children without null
            // checks.
            Circuits = new HashSet<Circuit>();
            Panels = new HashSet<Panel>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }
    
        public System.Guid ProjectID { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        [Required]
        [StringLength(50)]
        public string ProjectName { get; set; }
        [Required]
        [StringLength(20)]
        public string ProjectNumber { get; set; }
        public System.DateTime LastModified { get; set; }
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
        /// Stored as the money type; PanelContext also sets precision 19 and scale 4, so values
        /// keep four decimal places.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> POAmount { get; set; }
        public System.DateTime DateEntered { get; set; }
        /// <summary>
        /// The only nullable date here; DateEntered and LastModified always carry a value.
        /// </summary>
        public Nullable<System.DateTime> DateDue { get; set; }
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
        public int UnitID { get; set; }
        public double WarningLabelInterval { get; set; }
        public double MaxSpiralRatio { get; set; }
        public int CircumferentialFixingTapeID { get; set; }
        public int AluminumTapeID { get; set; }
        public double DefaultTerminationAllowance { get; set; }
        public double DefaultConstructionAllowance { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public int CultureID { get; set; }
        public bool HeatSinkAllocationPerPass { get; set; }
    
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<Panel> Panels { get; set; }
    }
}
