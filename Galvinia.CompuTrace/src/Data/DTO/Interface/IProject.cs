/*
 * Describes a project: identity and scheduling fields, customer and purchase details, and
 * project-wide design defaults such as units, warning label interval, maximum spiral ratio, tape
 * choices, standards agency, culture and allowances. Its navigation properties expose the
 * referenced lookups and each per-project collection, from panels, circuits and heat sinks to
 * catalog parts, default specifications, tag names and owner rows.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IProject : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectID { get; set; }

        /// <summary>
        /// Required strings must be non-null and, under default RequiredAttribute settings,
        /// non-empty; MaxLength then caps their length, here at 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        string ProjectName { get; set; }

        [Required]
        [MaxLength(20)]
        string ProjectNumber { get; set; }

        [Required]
        DateTime LastModified { get; set; }

        [MaxLength(20)]
        string JobNumber { get; set; }

        [MaxLength(100)]
        string Customer { get; set; }

        [MaxLength(50)]
        string Location { get; set; }

        [MaxLength(20)]
        string SBU { get; set; }

        [MaxLength(50)]
        string ProjectManager { get; set; }

        [MaxLength(50)]
        string Designer { get; set; }

        [MaxLength(20)]
        string PurchaseOrder { get; set; }

        /// <summary>
        /// Nullable decimal; decimal keeps base-10 amounts such as 0.10 exact.
        /// </summary>
        decimal? POAmount { get; set; }

        [Required]
        DateTime DateEntered { get; set; }

        DateTime? DateDue { get; set; }

        [MaxLength(100)]
        string ForCustomer { get; set; }

        [MaxLength(50)]
        string ForLocation { get; set; }

        [MaxLength(100)]
        string ByCustomer { get; set; }

        [MaxLength(50)]
        string ByLocation { get; set; }

        [MaxLength(2000)]
        string Remarks { get; set; }

        [Required]
        int UnitID { get; set; }

        [Required]
        double WarningLabelInterval { get; set; }

        [Required]
        double MaxSpiralRatio { get; set; }

        [Required]
        int CircumferentialFixingTapeID { get; set; }

        [Required]
        int AluminumTapeID { get; set; }

        /// <summary>
        /// Project-level value; ISegment also declares its own nullable TerminationAllowance.
        /// </summary>
        [Required]
        double DefaultTerminationAllowance { get; set; }

        [Required]
        int ElectricalStandardsAgencyID { get; set; }

        [Required]
        int CultureID { get; set; }

        /// <summary>
        /// Non-nullable bool, so [Required] is met by false as well as true.
        /// </summary>
        [Required]
        bool HeatSinkAllocationPerPass { get; set; }

        /// <summary>
        /// Project-level value; ISegment declares a required ConstructionAllowance of its own.
        /// </summary>
        [Required]
        double DefaultConstructionAllowance { get; set; }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// These navigations correspond to UnitID, CircumferentialFixingTapeID, AluminumTapeID,
        /// ElectricalStandardsAgencyID and CultureID above.
        /// </summary>
        Unit Unit { get; set; }

        CircumferentialFixingTape CircumferentialFixingTape { get; set; }

        AluminumTape AluminumTape { get; set; }

        ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }

        Culture Culture { get; set; }

        /// <summary>
        /// Per-project collections. The matching interfaces in these files (panels, process fluids,
        /// pipe types, catalog part requirements, default tag names, selectable parts) each carry a
        /// ProjectID back to this project.
        /// </summary>
        List<AvailableComponent> AvailableComponents { get; set; }

        List<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }

        List<Circuit> Circuits { get; set; }

        List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }

        List<HeatSink> HeatSinks { get; set; }

        List<InsulationType> InsulationTypes { get; set; }

        List<Panel> Panels { get; set; }

        List<ProcessFluid> ProcessFluids { get; set; }

        List<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }

        List<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }

        List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications { get; set; }
        List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
        List<ProjectOwner> ProjectOwners { get; set; }

        List<PipeType> PipeTypes { get; set; }

        List<SelectableCatalogPart> SelectableCatalogParts { get; set; }

        #endregion

    }
}
