/*
 * Defines a project record with descriptive text, numeric defaults, lookup IDs with their objects,
 * and the project's child collections, which can be built empty or copied from any IProject. The
 * copy constructor moves the scalar fields first, then the five lookup objects, then passes each
 * collection through the inherited AddToList with this instance's empty list.
 * SegmentProjectPipeTypes is read only through a cast to Project. A null source leaves the
 * defaults in place.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// Because Project also implements IProject, one Project can be the source for another, and
    /// that is the case the SegmentProjectPipeTypes cast can read.
    /// </summary>
    public class Project : DomainKeyEntity, IProject, INullableGuid
    {
        /// <summary>
        /// Leaves Guid.Empty, default DateTime values, null strings and lookup objects, and an
        /// empty list in every collection.
        /// </summary>
        public Project()
        {
        }
        public Project(IProject source)
        {
            // Returns with every field at its default. List initializers have already run, so the
            // lists are empty.
            if (source == null)
            {
                return;
            }
            // IDs and timestamps are copied unchanged, so the copy keeps the source's ProjectID,
            // LastModified and DateEntered rather than new values.
            ProjectID = source.ProjectID;
            ProjectName = source.ProjectName;
            ProjectNumber = source.ProjectNumber;
            LastModified = source.LastModified;
            JobNumber = source.JobNumber;
            Customer = source.Customer;
            Location = source.Location;
            SBU = source.SBU;
            ProjectManager = source.ProjectManager;
            Designer = source.Designer;
            PurchaseOrder = source.PurchaseOrder;
            // POAmount and DateDue are nullable and stay null when the source has no value.
            POAmount = source.POAmount;
            DateEntered = source.DateEntered;
            DateDue = source.DateDue;
            ForCustomer = source.ForCustomer;
            ForLocation = source.ForLocation;
            ByCustomer = source.ByCustomer;
            ByLocation = source.ByLocation;
            Remarks = source.Remarks;
            UnitID = source.UnitID;
            WarningLabelInterval = source.WarningLabelInterval;
            MaxSpiralRatio = source.MaxSpiralRatio;
            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            AluminumTapeID = source.AluminumTapeID;
            DefaultTerminationAllowance = source.DefaultTerminationAllowance;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            CultureID = source.CultureID;
            HeatSinkAllocationPerPass = source.HeatSinkAllocationPerPass;
            DefaultConstructionAllowance = source.DefaultConstructionAllowance;

            // Lookup objects are shared by reference with the source, not rebuilt.
            Unit = source?.Unit;
            CircumferentialFixingTape = source?.CircumferentialFixingTape;
            AluminumTape = source?.AluminumTape;
            ElectricalStandardsAgency = source?.ElectricalStandardsAgency;
            Culture = source?.Culture;


            // Each list is passed to AddToList together with this instance's still-empty list, and
            // the result replaces the property.
            AvailableComponents = AddToList(source?.AvailableComponents, AvailableComponents);
            BillOfMaterialsCustomEntries = AddToList(source?.BillOfMaterialsCustomEntries, BillOfMaterialsCustomEntries);
            Circuits = AddToList(source?.Circuits, Circuits);
            CircuitReferenceDrawings = AddToList(source?.CircuitReferenceDrawings, CircuitReferenceDrawings);
            ExternalLoadCircuits = AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            HeatSinks = AddToList(source?.HeatSinks, HeatSinks);
            InsulationTypes = AddToList(source?.InsulationTypes, InsulationTypes);
            Panels = AddToList(source?.Panels, Panels);
            ProcessFluids = AddToList(source?.ProcessFluids, ProcessFluids);
            ProjectCatalogPartExtraRequirements = AddToList(source?.ProjectCatalogPartExtraRequirements, ProjectCatalogPartExtraRequirements);
            ProjectDefaultComponents = AddToList(source?.ProjectDefaultComponents, ProjectDefaultComponents);
            ProjectDefaultMIQSpecifications = AddToList(source?.ProjectDefaultMIQSpecifications, ProjectDefaultMIQSpecifications);
            ProjectDefaultTagNames = AddToList(source?.ProjectDefaultTagNames, ProjectDefaultTagNames);
            ProjectOwners = AddToList(source?.ProjectOwners, ProjectOwners);
            PipeTypes = AddToList(source?.PipeTypes, PipeTypes);
            // When the source is an IProject that is not a Project, the as cast returns null and
            // AddToList receives null as the source list.
            SegmentProjectPipeTypes = AddToList((source as Project)?.SegmentProjectPipeTypes, SegmentProjectPipeTypes);
            SelectableCatalogParts = AddToList(source?.SelectableCatalogParts, SelectableCatalogParts);

        }

        /// <summary>
        /// Of the [Required] fields, only the strings can fail validation. Value-type fields such
        /// as ProjectID, UnitID or the double allowances always hold a value, including Guid.Empty
        /// and 0.
        /// </summary>
        [Required]
        public virtual Guid ProjectID { get; set; }

        /// <summary>
        /// Required and at most 50 characters; an empty string counts as missing.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string ProjectName { get; set; }

        /// <summary>
        /// ProjectNumber is capped at 20 characters, a tighter limit than ProjectName, so a
        /// 21-character number fails validation.
        /// </summary>
        [Required]
        [MaxLength(20)]
        public virtual string ProjectNumber { get; set; }

        [Required]
        public virtual DateTime LastModified { get; set; }

        [MaxLength(20)]
        public virtual string JobNumber { get; set; }

        [MaxLength(100)]
        public virtual string Customer { get; set; }

        [MaxLength(50)]
        public virtual string Location { get; set; }

        [MaxLength(20)]
        public virtual string SBU { get; set; }

        [MaxLength(50)]
        public virtual string ProjectManager { get; set; }

        [MaxLength(50)]
        public virtual string Designer { get; set; }

        [MaxLength(20)]
        public virtual string PurchaseOrder { get; set; }

        /// <summary>
        /// Decimal here is System.Decimal, the same type as decimal.
        /// </summary>
        public virtual Decimal? POAmount { get; set; }

        /// <summary>
        /// DateEntered is required, but DateDue is nullable, so a project may have no due date.
        /// </summary>
        [Required]
        public virtual DateTime DateEntered { get; set; }

        public virtual DateTime? DateDue { get; set; }

        [MaxLength(100)]
        public virtual string ForCustomer { get; set; }

        [MaxLength(50)]
        public virtual string ForLocation { get; set; }

        [MaxLength(100)]
        public virtual string ByCustomer { get; set; }

        [MaxLength(50)]
        public virtual string ByLocation { get; set; }

        /// <summary>
        /// Remarks allows up to 2000 characters, the largest limit in this class.
        /// </summary>
        [MaxLength(2000)]
        public virtual string Remarks { get; set; }

        [Required]
        public virtual int UnitID { get; set; }

        /// <summary>
        /// WarningLabelInterval, MaxSpiralRatio and the two allowances are doubles with no range
        /// attribute, so zero or negative values pass validation here.
        /// </summary>
        [Required]
        public virtual double WarningLabelInterval { get; set; }

        [Required]
        public virtual double MaxSpiralRatio { get; set; }

        [Required]
        public virtual int CircumferentialFixingTapeID { get; set; }

        [Required]
        public virtual int AluminumTapeID { get; set; }

        [Required]
        public virtual double DefaultTerminationAllowance { get; set; }

        [Required]
        public virtual int ElectricalStandardsAgencyID { get; set; }

        [Required]
        public virtual int CultureID { get; set; }

        /// <summary>
        /// A bool, so both true and false satisfy [Required].
        /// </summary>
        [Required]
        public virtual bool HeatSinkAllocationPerPass { get; set; }

        [Required]
        public virtual double DefaultConstructionAllowance { get; set; }


        /// <summary>
        /// Lookup objects have no initializer and stay null until they are set or copied.
        /// </summary>
        public virtual Unit Unit { get; set; }

        public virtual CircumferentialFixingTape CircumferentialFixingTape { get; set; }

        public virtual AluminumTape AluminumTape { get; set; }

        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }

        public virtual Culture Culture { get; set; }

        public virtual List<AvailableComponent> AvailableComponents { get; set; } = new List<AvailableComponent>();

        public virtual List<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; } = new List<BillOfMaterialsCustomEntry>();

        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        public virtual List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; } = new List<CircuitReferenceDrawing>();

        public virtual List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; } = new List<ExternalLoadCircuit>();

        public virtual List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();

        public virtual List<InsulationType> InsulationTypes { get; set; } = new List<InsulationType>();

        public virtual List<Panel> Panels { get; set; } = new List<Panel>();

        public virtual List<PipeType> PipeTypes { get; set; } = new List<PipeType>();

        public virtual List<ProcessFluid> ProcessFluids { get; set; } = new List<ProcessFluid>();

        public virtual List<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; } = new List<ProjectCatalogPartExtraRequirement>();

        public virtual List<ProjectDefaultComponent> ProjectDefaultComponents { get; set; } = new List<ProjectDefaultComponent>();

        public virtual List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications { get; set; } = new List<ProjectDefaultMIQSpecification>();

        public virtual List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; } = new List<ProjectDefaultTagName>();

        public virtual List<ProjectOwner> ProjectOwners { get; set; } = new List<ProjectOwner>();

        /// <summary>
        /// The only list the copy constructor fills through a cast to Project instead of through
        /// the IProject source.
        /// </summary>
        public virtual List<SegmentProjectPipeType> SegmentProjectPipeTypes { get; set; } = new List<SegmentProjectPipeType>();

        public virtual List<SelectableCatalogPart> SelectableCatalogParts { get; set; } = new List<SelectableCatalogPart>();
    }
}
