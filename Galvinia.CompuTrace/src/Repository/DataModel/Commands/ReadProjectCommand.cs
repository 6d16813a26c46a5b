/*
 * Reads Project rows, then fills each project's child collections by running one child read
 * command per collection. Each child command gets the project itself as its parameter source, so
 * @ProjectID binds to that project's ID. Sixteen WHERE fragments, one per child table, can be
 * replaced through the matching Criteria properties before Get or Load is called. Get fills the
 * children with each child command's Get. Load also reads the aluminum tape and uses each child
 * command's Load instead of Get. Every query uses the connection the caller passes in.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Derives from ReadCommand&lt;Project&gt;, so the base Get runs _executeSql with the source
    /// project as parameters, and the methods here add the child reads on top.
    /// </summary>
    public class ReadProjectCommand : ReadCommand<Project>
    {
#pragma warning disable IDE1006 // Naming Styles
        private string _whereAvailableComponent = " WHERE AvailableComponent.ProjectID = @ProjectID";
#pragma warning restore IDE1006 // Naming Styles
        private string _whereBillOfMaterialsCustomEntry = " WHERE BillOfMaterialsCustomEntry.ProjectID = @ProjectID";
        private string _whereCircuit = " WHERE Circuit.ProjectID = @ProjectID";
        private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.ProjectID = @ProjectID";
        private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.ProjectID = @ProjectID";
        private string _whereHeatSink = " WHERE HeatSink.ProjectID = @ProjectID";
        private string _whereInsulationType = " WHERE InsulationType.ProjectID = @ProjectID";
        private string _wherePanel = " WHERE Panel.ProjectID = @ProjectID";
        private string _whereProcessFluid = " WHERE ProcessFluid.ProjectID = @ProjectID";
        private string _whereProjectCatalogPartExtraRequirement = " WHERE ProjectCatalogPartExtraRequirement.ProjectID = @ProjectID";
        private string _whereProjectDefaultComponent = " WHERE ProjectDefaultComponent.ProjectID = @ProjectID";
        private string _whereProjectDefaultMIQSpecification = " WHERE ProjectDefaultMIQSpecification.ProjectID = @ProjectID";
        private string _whereProjectDefaultTagName = " WHERE ProjectDefaultTagName.ProjectID = @ProjectID";
        private string _whereProjectOwner = " WHERE ProjectOwner.ProjectID = @ProjectID";
        private string _whereSelectableCatalogPart = " WHERE SelectableCatalogPart.ProjectID = @ProjectID";
        private string _wherePipeType = " WHERE PipeType.ProjectID = @ProjectID";
        /// <summary>
        /// Dapper fills Project properties from these columns by name, so a column added here needs
        /// a matching property on Project to be read.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ProjectID], [ProjectName], [ProjectNumber], [LastModified], [JobNumber], [Customer], [Location], [SBU], [ProjectManager], [Designer], [PurchaseOrder], [POAmount], [DateEntered], [DateDue], [ForCustomer], [ForLocation], [ByCustomer], [ByLocation], [Remarks], [UnitID], [WarningLabelInterval], [MaxSpiralRatio], [CircumferentialFixingTapeID], [AluminumTapeID], [DefaultTerminationAllowance], [ElectricalStandardsAgencyID], [CultureID], [HeatSinkAllocationPerPass], [DefaultConstructionAllowance]
                FROM [Project]
                ";
        private readonly string whereSql = @"
                WHERE [Project].[ProjectID] = @ProjectID
                ";

        public ReadProjectCommand(IProject source, string criteria) : base(source)
        {
            // Ensure criteria is not null or empty
            if (string.IsNullOrEmpty(criteria))
                throw new System.InvalidOperationException("Criteria cannot be null for the Project ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// Reads the single project whose ProjectID matches source.ProjectID; if no row matches,
        /// the result is empty.
        /// </summary>
        public ReadProjectCommand(IProject source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        private IProject _instance => (IProject)_source;

        public virtual string AvailableComponentCriteria
        {
            get => _whereAvailableComponent;
            set => _whereAvailableComponent = value;
        }
        public virtual string BillOfMaterialsCustomEntryCriteria
        {
            get => _whereBillOfMaterialsCustomEntry;
            set => _whereBillOfMaterialsCustomEntry = value;
        }
        public virtual string CircuitCriteria
        {
            get => _whereCircuit;
            set => _whereCircuit = value;
        }
        public virtual string CircuitReferenceDrawingCriteria
        {
            get => _whereCircuitReferenceDrawing;
            set => _whereCircuitReferenceDrawing = value;
        }
        public virtual string ExternalLoadCircuitCriteria
        {
            get => _whereExternalLoadCircuit;
            set => _whereExternalLoadCircuit = value;
        }
        public virtual string HeatSinkCriteria
        {
            get => _whereHeatSink;
            set => _whereHeatSink = value;
        }
        public virtual string InsulationTypeCriteria
        {
            get => _whereInsulationType;
            set => _whereInsulationType = value;
        }
        public virtual string PanelCriteria
        {
            get => _wherePanel;
            set => _wherePanel = value;
        }
        public virtual string ProcessFluidCriteria
        {
            get => _whereProcessFluid;
            set => _whereProcessFluid = value;
        }
        public virtual string ProjectCatalogPartExtraRequirementCriteria
        {
            get => _whereProjectCatalogPartExtraRequirement;
            set => _whereProjectCatalogPartExtraRequirement = value;
        }
        public virtual string ProjectDefaultComponentCriteria
        {
            get => _whereProjectDefaultComponent;
            set => _whereProjectDefaultComponent = value;
        }
        public virtual string ProjectDefaultMIQSpecificationCriteria
        {
            get => _whereProjectDefaultMIQSpecification;
            set => _whereProjectDefaultMIQSpecification = value;
        }
        public virtual string ProjectDefaultTagNameCriteria
        {
            get => _whereProjectDefaultTagName;
            set => _whereProjectDefaultTagName = value;
        }
        public virtual string ProjectOwnerCriteria
        {
            get => _whereProjectOwner;
            set => _whereProjectOwner = value;
        }
        public virtual string SelectableCatalogPartCriteria
        {
            get => _whereSelectableCatalogPart;
            set => _whereSelectableCatalogPart = value;
        }
        public virtual string PipeTypeCriteria
        {
            get => _wherePipeType;
            set => _wherePipeType = value;
        }

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public override IEnumerable<Project> Get(SqlConnection connection)
        {
            // ToList gives a List, so ForEach can run over it, and the Project objects filled
            // below are the same ones returned.
            var returnList = base.Get(connection).ToList();

            // Each line walks all projects for one collection, so the queries run table by table
            // rather than project by project. With 3 projects, the 16 lines issue 48 child queries
            // after the one project query, 49 in all.
            returnList.ForEach(i => i.AvailableComponents.AddRange(new ReadAvailableComponentCommand(i, AvailableComponentCriteria).Get(connection)));
            returnList.ForEach(i => i.BillOfMaterialsCustomEntries.AddRange(new ReadBillOfMaterialsCustomEntryCommand(i, BillOfMaterialsCustomEntryCriteria).Get(connection)));
            returnList.ForEach(i => i.Circuits.AddRange(new ReadCircuitCommand(i, CircuitCriteria).Get(connection)));
            returnList.ForEach(i => i.CircuitReferenceDrawings.AddRange(new ReadCircuitReferenceDrawingCommand(i, CircuitReferenceDrawingCriteria).Get(connection)));
            returnList.ForEach(i => i.ExternalLoadCircuits.AddRange(new ReadExternalLoadCircuitCommand(i, ExternalLoadCircuitCriteria).Get(connection)));
            returnList.ForEach(i => i.HeatSinks.AddRange(new ReadHeatSinkCommand(i, HeatSinkCriteria).Get(connection)));
            returnList.ForEach(i => i.InsulationTypes.AddRange(new ReadInsulationTypeCommand(i, InsulationTypeCriteria).Get(connection)));
            returnList.ForEach(i => i.Panels.AddRange(new ReadPanelCommand(i, PanelCriteria).Get(connection)));
            returnList.ForEach(i => i.ProcessFluids.AddRange(new ReadProcessFluidCommand(i, ProcessFluidCriteria).Get(connection)));
            returnList.ForEach(i => i.ProjectCatalogPartExtraRequirements.AddRange(new ReadProjectCatalogPartExtraRequirementCommand(i, ProjectCatalogPartExtraRequirementCriteria).Get(connection)));
            returnList.ForEach(i => i.ProjectDefaultComponents.AddRange(new ReadProjectDefaultComponentCommand(i, ProjectDefaultComponentCriteria).Get(connection)));
            returnList.ForEach(i => i.ProjectDefaultMIQSpecifications.AddRange(new ReadProjectDefaultMIQSpecificationCommand(i, ProjectDefaultMIQSpecificationCriteria).Get(connection)));
            returnList.ForEach(i => i.ProjectDefaultTagNames.AddRange(new ReadProjectDefaultTagNameCommand(i, ProjectDefaultTagNameCriteria).Get(connection)));
            returnList.ForEach(i => i.ProjectOwners.AddRange(new ReadProjectOwnerCommand(i, ProjectOwnerCriteria).Get(connection)));
            returnList.ForEach(i => i.SelectableCatalogParts.AddRange(new ReadSelectableCatalogPartCommand(i, SelectableCatalogPartCriteria).Get(connection)));
            // Filling a new child collection takes a criteria field, a Criteria property, a line
            // here and another line in Load.
            returnList.ForEach(i => i.PipeTypes.AddRange(new ReadPipeTypeCommand(i, PipeTypeCriteria).Get(connection)));

            // When no projects are read, every ForEach does nothing, no child query runs and an
            // empty list is returned.
            return returnList;
        }

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public virtual IEnumerable<Project> Load(SqlConnection connection)
        {
            // This Load hides the base Load rather than overriding it. A call made through a
            // ReadCommand<Project> reference therefore runs the base Load, which calls the
            // overridden Get and fills the children with Get instead of Load.
            var returnList = base.Get(connection).ToList();

            // The aluminum tape is read by a command whose source is a new AluminumTape holding
            // only this project's AluminumTapeID, so that ID is the only value set for parameters;
            // FirstOrDefault leaves AluminumTape at its default when nothing matches.
            returnList.ForEach(i => i.AluminumTape = new ReadAluminumTapeCommand(new AluminumTape{ AluminumTapeID = i.AluminumTapeID }).Load(connection).FirstOrDefault());
            // The child reads then follow in the same order as in Get, one collection at a time
            // across all projects. With 3 projects, Load issues 1 + 3 × 17 = 52 queries at this
            // level, not counting what the child Loads run.
            returnList.ForEach(i => i.AvailableComponents.AddRange(new ReadAvailableComponentCommand(i, AvailableComponentCriteria).Load(connection)));
            returnList.ForEach(i => i.BillOfMaterialsCustomEntries.AddRange(new ReadBillOfMaterialsCustomEntryCommand(i, BillOfMaterialsCustomEntryCriteria).Load(connection)));
            returnList.ForEach(i => i.Circuits.AddRange(new ReadCircuitCommand(i, CircuitCriteria).Load(connection)));
            returnList.ForEach(i => i.CircuitReferenceDrawings.AddRange(new ReadCircuitReferenceDrawingCommand(i, CircuitReferenceDrawingCriteria).Load(connection)));
            returnList.ForEach(i => i.ExternalLoadCircuits.AddRange(new ReadExternalLoadCircuitCommand(i, ExternalLoadCircuitCriteria).Load(connection)));
            returnList.ForEach(i => i.HeatSinks.AddRange(new ReadHeatSinkCommand(i, HeatSinkCriteria).Load(connection)));
            returnList.ForEach(i => i.InsulationTypes.AddRange(new ReadInsulationTypeCommand(i, InsulationTypeCriteria).Load(connection)));
            returnList.ForEach(i => i.Panels.AddRange(new ReadPanelCommand(i, PanelCriteria).Load(connection)));
            returnList.ForEach(i => i.ProcessFluids.AddRange(new ReadProcessFluidCommand(i, ProcessFluidCriteria).Load(connection)));
            returnList.ForEach(i => i.ProjectCatalogPartExtraRequirements.AddRange(new ReadProjectCatalogPartExtraRequirementCommand(i, ProjectCatalogPartExtraRequirementCriteria).Load(connection)));
            returnList.ForEach(i => i.ProjectDefaultComponents.AddRange(new ReadProjectDefaultComponentCommand(i, ProjectDefaultComponentCriteria).Load(connection)));
            returnList.ForEach(i => i.ProjectDefaultMIQSpecifications.AddRange(new ReadProjectDefaultMIQSpecificationCommand(i, ProjectDefaultMIQSpecificationCriteria).Load(connection)));
            returnList.ForEach(i => i.ProjectDefaultTagNames.AddRange(new ReadProjectDefaultTagNameCommand(i, ProjectDefaultTagNameCriteria).Load(connection)));
            returnList.ForEach(i => i.ProjectOwners.AddRange(new ReadProjectOwnerCommand(i, ProjectOwnerCriteria).Load(connection)));
            returnList.ForEach(i => i.SelectableCatalogParts.AddRange(new ReadSelectableCatalogPartCommand(i, SelectableCatalogPartCriteria).Load(connection)));
            returnList.ForEach(i => i.PipeTypes.AddRange(new ReadPipeTypeCommand(i, PipeTypeCriteria).Load(connection)));

            // This is the same list read at the start, now carrying the aluminum tape and the
            // child collections.
            return returnList;
        }
    }
}
