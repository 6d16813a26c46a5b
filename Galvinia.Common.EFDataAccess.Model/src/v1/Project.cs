/*
 * Holds a project's header data: customer and location details, purchase order, dates, and design
 * defaults such as units, tape choices, allowances and the standards agency. The constructor
 * creates each collection of child rows, including circuits, panels, pipe types, process fluids,
 * heat sinks and catalog parts, as an empty set, so callers can add to it straight away. Single
 * references such as ProjectOwner, DefaultMIQSpecification and DefaultComponent are not created
 * there and stay null until set or loaded. Integer and Guid keys sit beside the navigation
 * properties they match.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class Project
    {
        public Project()
        {
            // Thirteen collections are created here, one for each collection property below; a new
            // collection property also needs a line here, or it stays null on new projects.
            this.Circuits = new HashSet<Circuit>();
            this.BillOfMaterialsCustomEntries = new HashSet<BillOfMaterialsCustomEntry>();
            this.ProjectDefaultTagNames = new HashSet<ProjectDefaultTagName>();
            this.SelectableCatalogParts = new HashSet<SelectableCatalogPart>();
            this.AvailableComponents = new HashSet<AvailableComponent>();
            this.ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
            this.CircuitReferenceDrawings = new HashSet<CircuitReferenceDrawing>();
            this.HeatSinks = new HashSet<HeatSink>();
            this.InsulationTypes = new HashSet<InsulationType>();
            this.PipeTypes = new HashSet<PipeType>();
            this.ProcessFluids = new HashSet<ProcessFluid>();
            this.ProjectCatalogPartExtraRequirements = new HashSet<ProjectCatalogPartExtraRequirement>();
            this.Panels = new HashSet<Panel>();
        }
    
        public System.Guid ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectNumber { get; set; }
        public System.DateTime LastModified { get; set; }
        public string JobNumber { get; set; }
        public string Customer { get; set; }
        public string Location { get; set; }
        public string SBU { get; set; }
        public string ProjectManager { get; set; }
        public string Designer { get; set; }
        public string PurchaseOrder { get; set; }
        /// <summary>
        /// Nullable, so an order with no amount is kept as null instead of zero.
        /// </summary>
        public Nullable<decimal> POAmount { get; set; }
        /// <summary>
        /// DateEntered is not nullable and always holds a value, while DateDue may be null when no
        /// due date is set.
        /// </summary>
        public System.DateTime DateEntered { get; set; }
        public Nullable<System.DateTime> DateDue { get; set; }
        public string ForCustomer { get; set; }
        public string ForLocation { get; set; }
        public string ByCustomer { get; set; }
        public string ByLocation { get; set; }
        public string Remarks { get; set; }
        public int UnitID { get; set; }
        public double WarningLabelInterval { get; set; }
        public double MaxSpiralRatio { get; set; }
        /// <summary>
        /// CircumferentialFixingTapeID and AluminumTapeID are the keys of the
        /// CircumferentialFixingTape and AluminumTape references below.
        /// </summary>
        public int CircumferentialFixingTapeID { get; set; }
        public int AluminumTapeID { get; set; }
        public double DefaultTerminationAllowance { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public int CultureID { get; set; }
        /// <summary>
        /// A plain bool, so it is false on a new project until set.
        /// </summary>
        public bool HeatSinkAllocationPerPass { get; set; }
        public double DefaultConstructionAllowance { get; set; }
    
        public virtual AluminumTape AluminumTape { get; set; }
        public virtual CircumferentialFixingTape CircumferentialFixingTape { get; set; }
        public virtual Culture Culture { get; set; }
        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual ProjectOwner ProjectOwner { get; set; }
        public virtual DefaultMIQSpecification DefaultMIQSpecification { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }
        public virtual ICollection<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
        public virtual ICollection<SelectableCatalogPart> SelectableCatalogParts { get; set; }
        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }
        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        public virtual ICollection<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
        public virtual ICollection<HeatSink> HeatSinks { get; set; }
        public virtual ICollection<InsulationType> InsulationTypes { get; set; }
        public virtual ICollection<PipeType> PipeTypes { get; set; }
        public virtual ICollection<ProcessFluid> ProcessFluids { get; set; }
        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }
        public virtual ICollection<Panel> Panels { get; set; }
        public virtual DefaultComponent DefaultComponent { get; set; }
    }
}
