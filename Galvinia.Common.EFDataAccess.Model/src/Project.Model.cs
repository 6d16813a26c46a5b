/*
 * Root project entity. It carries identifying text fields, purchase and date details, calculation
 * defaults such as allowances and spiral ratio, and required links to a unit, a culture, a
 * standards agency and two tape types. Most other project data hangs off it through the
 * collections. An owner row, a default component row and a default specification row attach as
 * single references. All collections are created empty in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Project")]
    public class Project
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new project can have children added
        /// before it is saved. Adding the same instance twice leaves one entry.
        /// </summary>
        public Project()
        {
            AvailableComponents = new HashSet<AvailableComponent>();
            BillOfMaterialsCustomEntries = new HashSet<BillOfMaterialsCustomEntry>();
            Circuits = new HashSet<Circuit>();
            CircuitReferenceDrawings = new HashSet<CircuitReferenceDrawing>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
            HeatSinks = new HashSet<HeatSink>();
            InsulationTypes = new HashSet<InsulationType>();
            Panels = new HashSet<Panel>();
            PipeTypes = new HashSet<PipeType>();
            ProcessFluids = new HashSet<ProcessFluid>();
            ProjectCatalogPartExtraRequirements = new HashSet<ProjectCatalogPartExtraRequirement>();
            ProjectDefaultTagNames = new HashSet<ProjectDefaultTagName>();
            SelectableCatalogParts = new HashSet<SelectableCatalogPart>();
        }

        public Guid ProjectID { get; set; }

        /// <summary>
        /// Required and capped at 50 characters. EF validation rejects a null or longer name when
        /// saving.
        /// </summary>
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
        /// Maps the amount to the SQL Server money type. The attribute still applies to POAmount
        /// despite the blank line after it.
        /// </summary>
        [Column(TypeName = "money")]

        public decimal? POAmount { get; set; }

        /// <summary>
        /// Non-nullable, so a project always has an entry date, whereas DateDue is optional.
        /// </summary>
        public DateTime DateEntered { get; set; }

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

        /// <summary>
        /// UnitID and the tape, standards agency and culture IDs are non-nullable ints, so each
        /// project must point at one existing row of each.
        /// </summary>
        public int UnitID { get; set; }

        public double WarningLabelInterval { get; set; }

        public double MaxSpiralRatio { get; set; }

        public int CircumferentialFixingTapeID { get; set; }

        public int AluminumTapeID { get; set; }

        public double DefaultTerminationAllowance { get; set; }

        public int ElectricalStandardsAgencyID { get; set; }

        public int CultureID { get; set; }

        public bool HeatSinkAllocationPerPass { get; set; }

        public double DefaultConstructionAllowance { get; set; }

        public virtual AluminumTape AluminumTape { get; set; }

        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }
        public virtual ICollection<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ICollection<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        public virtual CircumferentialFixingTape CircumferentialFixingTape { get; set; }

        public virtual Culture Culture { get; set; }

        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }

        public virtual ICollection<HeatSink> HeatSinks { get; set; }

        public virtual ICollection<InsulationType> InsulationTypes { get; set; }

        public virtual ICollection<Panel> Panels { get; set; }

        public virtual ICollection<PipeType> PipeTypes { get; set; }

        public virtual ICollection<ProcessFluid> ProcessFluids { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }

        public virtual ICollection<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }

        /// <summary>
        /// ProjectOwner is keyed by ProjectID, so a project has at most one owner row.
        /// </summary>
        public virtual ProjectOwner ProjectOwner { get; set; }

        public virtual ICollection<SelectableCatalogPart> SelectableCatalogParts { get; set; }

        /// <summary>
        /// ProjectDefaultComponent and DefaultMIQSpecification are single references rather than
        /// collections, so a project reaches at most one of each from here.
        /// </summary>
        public virtual ProjectDefaultComponent ProjectDefaultComponent { get; set; }

        public virtual DefaultMIQSpecification DefaultMIQSpecification { get; set; }
    }
}
