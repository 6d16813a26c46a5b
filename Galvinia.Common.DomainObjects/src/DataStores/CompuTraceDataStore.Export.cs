/*
 * Turns the project loaded in this data store into an import/export ProjectContainer made of plain
 * model objects. Catalogue lists come from the project data store. Project fields, panels,
 * external loads and configuration are copied next, with most references reduced to IDs. One large
 * projection then walks circuits, connections and segments, and as a side effect fills the shared
 * node list and the container's design segment list. Flat lists of design heat sinks, heat-up and
 * cool-down points, design circuits and design connections are gathered afterwards, nodes are
 * deduplicated, and the project model is attached last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entrance;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Base;
using AutoMapper;
using System.Data.SqlClient;
using Galvinia.Common.DomainObjects.DataMaps;
using Galvinia.Common.DomainObjects.DataMaps.ImportExport;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Common.EFDataAccess;
using System.Linq.Expressions;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, 
        IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        #region Implementations for IImportExportProcessor
        /// <summary>
        /// Creates an export project container with the exception of nulls specified
        /// </summary>
        /// <returns>A project container representing the PanelsPro project</returns>
        public IProjectContainer ExportToProjectContainer(Common.DomainObjects.DataObjects.Project panelsProject)
        {
            // The container is created before the null check, so callers always get a container
            // object back, even when no project is loaded. Every assignment below writes into this
            // one object, and the same instance is returned at the end of the method.
            ProjectContainer container = new ProjectContainer(this, Guid.Empty, true);

            // Scalar fields, external loads, configuration and circuits are all read from the
            // loaded project held in proj. The panelsProject argument is used only for the panel
            // list further down, so passing a different project does not change the rest of the
            // export.
            Common.DomainObjects.DataObjects.Project proj = this.Project;
            // With no loaded project, the container is returned with none of its entity lists
            // assigned. Callers must expect null collections in that case.
            if (proj == null)
            {
                return container;
            }

            //First export ALL pertinent entities
            container.ProcessFluids = this._projectDataStore.ProjectProcessFluids.Select(pf => pf.ToImportExport()).ToList();
            // Pipe types, insulation types and heat sinks follow the same pattern as process
            // fluids. Each item is converted by its ToImportExport extension and the result is
            // materialised with ToList. The container therefore holds lists built at this moment,
            // not queries that would read the project data store again later.
            container.PipeTypes = this._projectDataStore.ProjectPipeTypes.Select(pt => pt.ToImportExport()).ToList();
            container.InsulationTypes = this._projectDataStore.ProjectInsulationTypes.Select(it => it.ToImportExport()).ToList();
            container.HeatSinks = this._projectDataStore.ProjectHeatSinks.Select(hs => hs.ToImportExport()).ToList();

            // The lists start out empty so the package carries empty collections, not null, when
            // the project has no panels or external loads.
            ImportExportObjects.Models.Project exportProject = new ImportExportObjects.Models.Project();
            exportProject.Panels = new List<ImportExportObjects.Models.Panel>();
            exportProject.ExternalLoadCircuits = new List<ImportExportObjects.Models.ExternalLoadCircuit>();

            // ProjectID is read through this.Project again, while the remaining fields use proj,
            // which holds the value this.Project returned above.
            exportProject.ProjectID = this.Project.ProjectID;
            // id mirrors ProjectID. The exchange models carry both, and the same pairing is used
            // for circuits, connections and segments.
            exportProject.id = this.Project.ProjectID;
            // The descriptive and commercial fields below are copied one to one. None of them is
            // validated or converted, so whatever the domain project holds, nulls and default
            // dates included, goes into the package unchanged.
            exportProject.ProjectName = proj.ProjectName;
            exportProject.ProjectNumber = proj.ProjectNumber;
            exportProject.LastModified = proj.LastModified;
            exportProject.JobNumber = proj.JobNumber;
            exportProject.Customer = proj.Customer;
            exportProject.Location = proj.Location;
            exportProject.SBU = proj.SBU;
            exportProject.ProjectManager = proj.ProjectManager;
            exportProject.Designer = proj.Designer;
            exportProject.PurchaseOrder = proj.PurchaseOrder;
            exportProject.POAmount = proj.POAmount;
            exportProject.DateEntered = proj.DateEntered;
            exportProject.DateDue = proj.DateDue;
            exportProject.ForCustomer = proj.ForCustomer;
            exportProject.ForLocation = proj.ForLocation;
            exportProject.ByCustomer = proj.ByCustomer;
            exportProject.ByLocation = proj.ByLocation;
            exportProject.Remarks = proj.Remarks;
            // WarningLabelInterval, MaxSpiralRatio and DefaultTerminationAllowance are copied only
            // as project-wide values. Segments and design segments exported later carry their own
            // allowance and ratio fields, and this method does not derive those from these values.
            exportProject.WarningLabelInterval = proj.WarningLabelInterval;
            exportProject.MaxSpiralRatio = proj.MaxSpiralRatio;
            exportProject.DefaultTerminationAllowance = proj.DefaultTerminationAllowance;

            // These references are dereferenced without a null check, so the loaded project must
            // have a unit, both tapes, an agency and a culture. If any is missing, export stops
            // with a NullReferenceException.
            exportProject.UnitID = proj.Unit.UnitID;
            exportProject.CircumferentialFixingTapeID = proj.CircumferentialFixingTape.CircumferentialFixingTapeID;
            exportProject.AluminumTapeID = proj.AluminumTape.AluminumTapeID;
            exportProject.ElectricalStandardsAgencyID = proj.ElectricalStandardsAgency.ElectricalStandardsAgencyID;
            exportProject.CultureID = proj.Culture.CultureID;


            //Second export panels
            if (proj.Panels != null)
            {
                // Panels come from the project passed in when one is given, otherwise from the
                // loaded project. ProjectID on each panel follows whichever project was chosen.
                // The null guard above checks only the loaded project's Panels.
                Common.DomainObjects.DataObjects.Project exportProject1 = panelsProject ?? proj;
                // Each panel becomes a model panel with its breakers nested inside it, and each
                // breaker carries its three link lists for design circuits, design heater sets and
                // external load circuits. The nested ToList calls build the whole panel tree here.
                // PanelID and BreakerID on each child are written from the parent, not read from
                // the child. A panel with no breakers gets an empty list, but p.Breakers and the
                // three link collections on every breaker are read without null checks, so they
                // must not be null.
                exportProject.Panels = exportProject1.Panels.Select(p => new ImportExportObjects.Models.Panel
                {
                    PanelID = p.PanelID,
                    ProjectID = exportProject1.ProjectID,
                    LastModified = p.LastModified,
                    Name = p.PanelName,
                    PanelControllerTypeID = p.PanelControllerTypeID,
                    MainBreakerSize = p.MainBreakerSize,
                    TransformerSize = p.TransformerSize,
                    Breakers = p.Breakers.Select(b => new ImportExportObjects.Models.Breaker {
                        BreakerID = b.BreakerID,
                        BreakerNumber = b.BreakerNumber,
                        ControlPoint = b.ControlPoint,
                        PanelID = p.PanelID,
                        BreakerPhaseTypeID = b.BreakerPhaseTypeID,
                        SpaceNumber = b.SpaceNumber,
                        DesignCircuitBreakers_BreakerID = b.DesignCircuitBreakers.Select(dcb => new ImportExportObjects.Models.DesignCircuitBreaker
                        {
                            DesignCircuitBreakerID = dcb.DesignCircuitBreakerID,
                            BreakerID = b.BreakerID,
                            DesignCircuitID = dcb.DesignCircuitID
                        }).ToList(),
                        DesignHeaterSetBreakers_BreakerID = b.DesignHeaterSetBreakers.Select(dhs => new ImportExportObjects.Models.DesignHeaterSetBreaker
                        {
                            DesignHeaterSetBreakerID = dhs.DesignHeaterSetBreakerID,
                            BreakerID = b.BreakerID,
                            DesignHeaterSetID = dhs.DesignHeaterSetID
                        }).ToList(),
                        ExternalLoadCircuitBreakers_BreakerID = b.ExternalLoadCircuitBreakers.Select(ecl => new ImportExportObjects.Models.ExternalLoadCircuitBreaker
                        {
                            ExternalLoadCircuitBreakerID = ecl.ExternalLoadCircuitBreakerID,
                            BreakerID = b.BreakerID,
                            ExternalLoadCircuitID = ecl.ExternalLoadCircuitID
                        }).ToList()
                    }).ToList()
                }).ToList();
            }

            // External loads export their class, division/zone, group and T-class as null when
            // missing. Their owning project must be loaded.
            if (proj.ExternalLoadCircuits != null)
            {
                // Each external load circuit is copied field by field. Its bill of materials
                // entries use ?., so a null collection gives a null list in the package rather
                // than an empty one. The breaker link is rebuilt only when present, and its
                // ExternalLoadCircuitID is taken from the circuit itself. This assignment replaces
                // the empty list created earlier, so it is the null check above that keeps an
                // empty list in the package when the project has no external load collection.
                exportProject.ExternalLoadCircuits = proj.ExternalLoadCircuits.Select(e => new Common.ImportExportObjects.Models.ExternalLoadCircuit
                {
                    ExternalLoadCircuitID = e.ExternalLoadCircuitID,
                    Area = e.Area,
                    AutoignitionTemp = e.AutoignitionTemp,
                    CircuitBreakerSize = e.CircuitBreakerSize,
                    CustomerReferenceDrawing = e.CustomerReferenceDrawing,
                    DesignExposureTemp = e.DesignExposureTemp,
                    DrawingNumber = e.DrawingNumber,
                    DrawingRevision = e.DrawingRevision,
                    DrawingSheet = e.DrawingSheet,
                    DrawingSheets = e.DrawingSheets,
                    ElectricalStandardsClassID = e.ElectricalStandardsClass?.ElectricalStandardsClassID,
                    ElectricalStandardsDivisionOrZoneID = e.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID,
                    ElectricalStandardsGroupID = e.ElectricalStandardsGroup?.ElectricalStandardsGroupID,
                    EntityOrder = e.EntityOrder,
                    HiLimitSetPoint = e.HiLimitSetPoint,
                    InlineSpliceTag = e.InlineSpliceTag,
                    InsulationThickness = e.InsulationThickness,
                    InsulationType = e.InsulationType,
                    IsProjectDefault = e.IsProjectDefault,
                    LastModified = e.LastModified,
                    MaintenanceTemp = e.MaintenanceTemp,
                    MaxAmbientTemp = e.MaxAmbientTemp,
                    MaxAmps = e.MaxAmps,
                    MaxWatts = e.MaxWatts,
                    MinAmbientTemp = e.MinAmbientTemp,
                    Module = e.Module,
                    Name = e.Name,
                    OperatingAmps = e.OperatingAmps,
                    OperatingWatts = e.OperatingWatts,
                    OverVoltage = e.OverVoltage,
                    PIDNumber = e.PIDNumber,
                    PipeIDNumber = e.PipeIDNumber,
                    PowerBoxTag = e.PowerBoxTag,
                    ProductDescription = e.ProductDescription,
                    ProjectID = e.Project.ProjectID,
                    ProjectHeaterNumber = e.ProjectHeaterNumber,
                    RTDTag = e.RTDTag,
                    TClassID = e.TClass?.TClassID,
                    TeeSpliceTag = e.TeeSpliceTag,
                    GalviniaISODrawing = e.GalviniaISODrawing,
                    TotalHeaterLength = e.TotalHeaterLength,
                    Volts = e.Volts,
                    WorkPackage = e.WorkPackage,
                    BillOfMaterialsExternalLoadEntries = e.BillOfMaterialsExternalLoadEntries?.Select(b => new ImportExportObjects.Models.BillOfMaterialsExternalLoadEntry
                    {
                        BillOfMaterialsExternalLoadEntryID = b.BillOfMaterialsExternalLoadEntryID,
                        ExternalLoadCircuitID = e.ExternalLoadCircuitID,
                        CatalogNumber = b.CatalogNumber,
                        Comment = b.Comment,
                        Description = b.Description,
                        DescriptionShort = b.DescriptionShort,
                        ItemNumber = b.ItemNumber,
                        PartNumber = b.PartNumber,
                        Quantity = b.Quantity,
                        Unit = b.Unit
                    }).ToList(),
                    ExternalLoadCircuitBreaker = e.ExternalLoadCircuitBreaker != null ?
                        new Common.ImportExportObjects.Models.ExternalLoadCircuitBreaker
                        {
                            BreakerID = e.ExternalLoadCircuitBreaker.BreakerID,
                            ExternalLoadCircuitID = e.ExternalLoadCircuitID,
                            ExternalLoadCircuitBreakerID = e.ExternalLoadCircuitBreaker.ExternalLoadCircuitBreakerID
                        } : null
                }).ToList();
            }

            //Third export ProjectConfiguration
            if (proj.ProjectConfiguration != null)
            {
                // The configuration is only created when the source project has one. Otherwise the
                // exported project keeps whatever default its model gives.
                exportProject.ProjectConfiguration = new Common.ImportExportObjects.Models.ProjectConfiguration { ProjectID = proj.ProjectID };
                // config is only a shorter name for the configuration object assigned just above,
                // so every AddRange below fills exportProject.ProjectConfiguration directly.
                // Within the configuration, available components and selectable parts dereference
                // ComponentField without a check, so that navigation must be loaded on each of
                // them.
                Common.ImportExportObjects.Models.ProjectConfiguration config = exportProject.ProjectConfiguration;

                // AddRange on the newly created configuration relies on the model constructor
                // creating each of these lists.
                config.AvailableComponents.AddRange(proj.ProjectConfiguration.AvailableComponents.Select(component => new Common.ImportExportObjects.Models.AvailableComponent
                {
                    AvailableComponentID = component.AvailableComponentID,
                    ComponentFieldID = component.ComponentField.ComponentFieldID,
                    IsParallel = component.IsParallel,
                    Ordinal = component.Ordinal,
                    SelectableCatalogPartID = component.SelectableCatalogPart?.SelectableCatalogPartID ?? component.SelectableCatalogPartID
                }).ToList());

                // Unlike the available components above, extra requirements use only stored key
                // values and plain numbers: the parent and required part IDs, the numerator and
                // denominator, and the RoundUp flag. They therefore do not depend on any
                // navigation property being loaded.
                config.CatalogPartExtraRequirements.AddRange(proj.ProjectConfiguration.CatalogPartExtraRequirements.Select(part => new Common.ImportExportObjects.Models.ProjectCatalogPartExtraRequirement
                {
                    ProjectCatalogPartExtraRequirementID = part.ProjectCatalogPartExtraRequirementID,
                    Denominator = part.Denominator,
                    Numerator = part.Numerator,
                    ParentCatalogPartID = part.ParentCatalogPartID,
                    RequiredCatalogPartID = part.RequiredCatalogPartID,
                    RoundUp = part.RoundUp
                }).ToList());

                //Populate custom reference
                config.CircuitReferenceDrawings.AddRange(proj.ProjectConfiguration.CircuitReferenceDrawings.Select(drawing => new Common.ImportExportObjects.Models.CircuitReferenceDrawing
                {
                    CircuitReferenceDrawingID = drawing.CircuitReferenceDrawingID,
                    CircuitID = drawing.Circuit?.CircuitID,
                    ProjectID = drawing.Project?.ProjectID,
                    Number = drawing.Number,
                    Received = drawing.Received,
                    Revision = drawing.Revision,
                    CircuitReferenceDrawingTypeID = drawing.CircuitReferenceDrawingType?.CircuitReferenceDrawingTypeID,
                    UserReferenceDrawingType = drawing.UserReferenceDrawingType
                }).ToList());

                //custom bom entries
                config.CustomBomEntries.AddRange(proj.ProjectConfiguration.CustomBomEntries.Select(bom => new Common.ImportExportObjects.Models.BillOfMaterialsCustomEntry
                {
                    BillOfMaterialsCustomEntryID = bom.BillOfMaterialsCustomEntryID,
                    CatalogNumber = bom.CatalogNumber,
                    Comment = bom.Comment,
                    Description = bom.Description,
                    ItemNumber = bom.ItemNumber,
                    PartNumber = bom.PartNumber,
                    Unit = bom.Unit
                }).ToList());

                // Default tag names keep their own stored ProjectID rather than proj.ProjectID,
                // which the configuration object above uses. A tag name stored against another
                // project ID therefore carries that ID into the package.
                config.ProjectDefaultTagNames.AddRange(proj.ProjectConfiguration.ProjectDefaultTagNames.Select(tag => new Common.ImportExportObjects.Models.ProjectDefaultTagName
                {
                    ProjectDefaultTagNameID = tag.ProjectDefaultTagNameID,
                    DefaultTagFieldID = tag.DefaultTagFieldID,
                    DefaultTagFormat = tag.DefaultTagFormat,
                    ProjectID = tag.ProjectID
                }).ToList());

                //selectable parts
                config.SelectableCatalogParts.AddRange(proj.ProjectConfiguration.SelectableCatalogParts.Select(part => new Common.ImportExportObjects.Models.SelectableCatalogPart
                {
                    SelectableCatalogPartID = part.SelectableCatalogPartID,
                    CatalogNumber = part.CatalogNumber,
                    CatalogPartID = part.CatalogPart?.CatalogPartID,
                    Description = part.Description,
                    PartNumber = part.PartNumber,
                    SelectableCatalogPartDisplayName = part.SelectableCatalogPartDisplayName,
                    ComponentFieldID = part.ComponentField.ComponentFieldID
                }).ToList());
            }

            //Fourth export circuits, connections, segments, designCircuits, designConnections, and designSegments
            exportProject.Circuits = new EntitySet<ImportExportObjects.Models.Circuit>();
            // The design segment list is created before the circuit projection runs, because that
            // projection appends each circuit's design segments to it. Assigning a new list after
            // the projection would drop everything it added.
            container.DesignSegments = new List<ImportExportObjects.Models.DesignSegment>();
            // nodes is the local handle the segment projection uses to append start and end nodes.
            // Each node is added once per segment that touches it, so duplicates are expected
            // until the final deduplication step.
            List<ImportExportObjects.Models.Node> nodes = new List<ImportExportObjects.Models.Node>();
            // The container holds this same list instance, so nodes added inside the circuit
            // projection below end up in container.Nodes without being copied. Deduplication
            // happens once, at the end of the method.
            container.Nodes = nodes; //add a reference
            // AddRange runs the Select right away. Its side effects (filling nodes and
            // container.DesignSegments) therefore finish here. The steps below that read
            // exportProject.Circuits depend on that, so they must stay after this call.
            exportProject.Circuits.AddRange(proj.Circuits.Select(projCirc =>
            {
                // Each circuit copies its scalar settings and then reduces its references to IDs.
                // Analysis type, temperature control type, electrical standards class, circuit
                // configuration and breaker type are dereferenced without ?. and must be loaded.
                // Division or zone, group, T-class and process fluid may be null. The three child
                // sets start empty and are filled by the AddRange calls that follow, so a circuit
                // with no children still exports empty sets.
                ImportExportObjects.Models.Circuit circuit = new ImportExportObjects.Models.Circuit
                {
                    CircuitID = projCirc.CircuitID,
                    id = projCirc.CircuitID,
                    CircuitName = projCirc.CircuitName,
                    CustomerCircuitNumber = projCirc.CustomerCircuitNumber,
                    CircuitOrder = projCirc.CircuitOrder,
                    AmbientSensingSetpoint = projCirc.AmbientSensingSetpoint,
                    ControlLimitedSetpoint = projCirc.ControlLimitedSetpoint,
                    MaintenanceTemp = projCirc.MaintenanceTemp,
                    AutoignitionTemp = projCirc.AutoignitionTemp,
                    HeatUpInitialTemp = projCirc.HeatUpInitialTemp,
                    HeatUpFinalTemp = projCirc.HeatUpFinalTemp,
                    CoolDownInitialTemp = projCirc.CoolDownInitialTemp,
                    CoolDownFinalTemp = projCirc.CoolDownFinalTemp,
                    IsProjectDefault = projCirc.IsProjectDefault,
                    ExtraWireFieldFactor = projCirc.ExtraWireFieldFactor,
                    ExternalReferenceNumber = projCirc.ExternalReferenceNumber,
                    Voltage = projCirc.Voltage,
                    OperatingTemp = projCirc.OperatingTemp,
                    CircuitBreakerSize = projCirc.CircuitBreakerSize,
                    AllHeaterSetsOnSingleBreaker = projCirc.AllHeaterSetsOnSingleBreaker,
                    AllowSpiraling = projCirc.AllowSpiraling,
                    IsTemplate = projCirc.IsTemplate,

                    AnalysisTypeID = projCirc.AnalysisType.AnalysisTypeID,
                    TemperatureControlTypeID = projCirc.TemperatureControlType.TemperatureControlTypeID,
                    ElectricalStandardsClassID = projCirc.ElectricalStandardsClass.ElectricalStandardsClassID,
                    ElectricalStandardsDivisionOrZoneID = projCirc.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID,
                    ElectricalStandardsGroupID = projCirc.ElectricalStandardsGroup?.ElectricalStandardsGroupID,
                    TClassID = projCirc.TClass?.TClassID,
                    ProcessFluidID = projCirc.ProcessFluid?.ProcessFluidID,
                    CircuitConfigurationID = projCirc.CircuitConfiguration.CircuitConfigurationID,
                    CircuitBreakerTypeID = projCirc.CircuitBreakerType.CircuitBreakerTypeID,
                    CircuitEquipmentCoordinates = new EntitySet<ImportExportObjects.Models.CircuitEquipmentCoordinate>(),
                    CircuitReferenceDrawings = new EntitySet<ImportExportObjects.Models.CircuitReferenceDrawing>(),
                    Connections = new EntitySet<ImportExportObjects.Models.Connection>()
                }; //circuits

                // Each coordinate needs its coordinates type loaded. Coordinates carry no
                // CircuitID of their own here; they belong to their circuit only by sitting in
                // this circuit's set.
                circuit.CircuitEquipmentCoordinates.AddRange(projCirc.CircuitEquipmentCoordinates.Select(projCec => new ImportExportObjects.Models.CircuitEquipmentCoordinate
                {
                    CircuitEquipmentCoordinatesID = projCec.CircuitEquipmentCoordinatesID,
                    CircuitEquipmentCoordinatesTypeID = projCec.CircuitEquipmentCoordinatesType.CircuitEquipmentCoordinatesTypeID,
                    East = projCec.East,
                    Elevation = projCec.Elevation,
                    HeaterNumber = projCec.HeaterNumber,
                    North = projCec.North,
                    UserTag = projCec.UserTag
                }));

                // These are the circuit's own reference drawings, separate from the configuration
                // drawings exported earlier. The drawing type, circuit and project navigations are
                // all optional here, so any of those IDs becomes null when its navigation is not
                // loaded.
                circuit.CircuitReferenceDrawings.AddRange(projCirc.CircuitReferenceDrawings.Select(projCrd => new ImportExportObjects.Models.CircuitReferenceDrawing
                {
                    CircuitReferenceDrawingID = projCrd.CircuitReferenceDrawingID,
                    CircuitReferenceDrawingTypeID = projCrd.CircuitReferenceDrawingType?.CircuitReferenceDrawingTypeID,
                    Number = projCrd.Number,
                    Received = projCrd.Received,
                    Revision = projCrd.Revision,
                    UserReferenceDrawingType = projCrd.UserReferenceDrawingType,
                    CircuitID = projCrd.Circuit?.CircuitID,
                    ProjectID = projCrd.Project?.ProjectID
                }));

                // Connections are projected one at a time. The lambda builds the whole connection
                // before returning it, including its segments, MIQ specification, components and
                // design result, so each connection is complete by the time AddRange adds it to
                // the circuit.
                circuit.Connections.AddRange(projCirc.Connections.Select(projConn => //connections
                {
                    // conn is built step by step rather than in one initializer. Later steps read
                    // conn.ConnectionID for the component and may replace
                    // conn.ConnectionMIQSpecification, so the ID has to be set before those steps
                    // run.
                    ImportExportObjects.Models.Connection conn = new ImportExportObjects.Models.Connection();
                    conn.ConnectionID = projConn.ConnectionID;
                    conn.id = projConn.ConnectionID;
                    conn.ConnectionName = projConn.ConnectionName;
                    conn.ConnectionOrder = projConn.ConnectionOrder;
                    conn.UserSpecifiedTraceRatio = projConn.UserSpecifiedTraceRatio;
                    conn.NumberOfHeaterSets = projConn.NumberOfHeaterSets;
                    conn.TraceRatioPerHeaterSet = projConn.TraceRatioPerHeaterSet;
                    conn.IsParallelHeater = projConn.IsParallelHeater;
                    // The cable family is optional, so a connection without one exports a null
                    // CableFamilyID. IsCableFamilyUserSelected is copied either way.
                    conn.CableFamilyID = projConn.CableFamily?.CableFamilyID;
                    conn.IsCableFamilyUserSelected = projConn.IsCableFamilyUserSelected;
                    conn.IsChannelAboveCenterline = projConn.IsChannelAboveCenterline;
                    // The exposure, product and ambient temperatures are copied as plain numbers.
                    // No unit conversion happens during export, so they stay in whatever units the
                    // domain objects store.
                    conn.MaxExposureTemp = projConn.MaxExposureTemp;
                    conn.MaxProductTemp = projConn.MaxProductTemp;
                    conn.UseSameHeaterForAllSegments = projConn.UseSameHeaterForAllSegments;
                    conn.ForceTESHColdLeads = projConn.ForceTESHColdLeads;
                    conn.MaxIntermittentExposure = projConn.MaxIntermittentExposure;
                    // Installation method and chemical exposure are required for every connection.
                    // The cable family is optional.
                    conn.InstallationMethodID = projConn.InstallationMethod.InstallationMethodID;
                    conn.Wind = projConn.Wind;
                    conn.MinAmbientTemp = projConn.MinAmbientTemp;
                    conn.MaxAmbientTemp = projConn.MaxAmbientTemp;
                    conn.StartUpAmbientTemp = projConn.StartUpAmbientTemp;
                    conn.ChemicalExposureID = projConn.ChemicalExposure.ChemicalExposureID;
                    // The MIQ specification is optional. When present, its cold lead size, quick
                    // disconnect and owning connection must be loaded, while the method of
                    // protection may be null.
                    Common.DomainObjects.DataObjects.ConnectionMIQSpecification connMiqSpec = projConn.ConnectionMIQSpecification;
                    // Without its own specification, conn.ConnectionMIQSpecification keeps the
                    // model's default. That default stays unless a default MIQ specification is
                    // found after the segments are built.
                    if (connMiqSpec != null)
                    {
                        conn.ConnectionMIQSpecification = new Common.ImportExportObjects.Models.ConnectionMIQSpecification
                        {
                            ColdLeadLength = connMiqSpec.ColdLeadLength,
                            IsAttachmentMethodTieWire = connMiqSpec.IsAttachmentMethodTieWire,
                            IsColdLeadLengthCustom = connMiqSpec.IsColdLeadLengthCustom,
                            IsColdLeadLengthMetric = connMiqSpec.IsColdLeadLengthMetric,
                            IsGlandThreadTypeMetric = connMiqSpec.IsGlandThreadTypeMetric,
                            IsLaserWeld = connMiqSpec.IsLaserWeld,
                            IsPullingEye = connMiqSpec.IsPullingEye,
                            IsReverseGland = connMiqSpec.IsReverseGland,
                            Notes = connMiqSpec.Notes,
                            MIQColdLeadSizeID = connMiqSpec.MIQColdLeadSize.MIQColdLeadSizeID,
                            MIQMethodOfProtectionID = connMiqSpec.MIQMethodOfProtection?.MIQMethodOfProtectionID,
                            MIQQuickDisconnectID = connMiqSpec.MIQQuickDisconnect.MIQQuickDisconnectID,
                            ConnectionID = connMiqSpec.Connection.ConnectionID
                        };
                        // AddRange relies on the new specification creating its usage-marking
                        // collection.
                        conn.ConnectionMIQSpecification.ConnectionMIQUsageMarkings.AddRange(projConn.ConnectionMIQSpecification.ConnectionMIQUsageMarkings.Select(marking => new Common.ImportExportObjects.Models.ConnectionMIQUsageMarking
                        {
                            ConnectionMIQUsageMarkingID = marking.ConnectionMIQUsageMarkingID,
                            MIQUsageMarkingID = marking.MIQUsageMarking.MIQUsageMarkingID
                        }));
                    }
                    // Each connection gets a fresh segment set. The projection that fills it also
                    // appends to the shared nodes list as a side effect, so enumerating it more
                    // than once would add the nodes again.
                    conn.Segments = new EntitySet<ImportExportObjects.Models.Segment>();
                    conn.Segments.AddRange(projConn.Segments.Select(projSeg => //segments
                    {
                        // Each segment is built field by field. Its cable, insulation, pipe size,
                        // pipe type and weather barrier IDs come from the loaded navigation
                        // objects, not from stored key values.
                        ImportExportObjects.Models.Segment seg = new ImportExportObjects.Models.Segment();
                        seg.SegmentID = projSeg.SegmentID;
                        seg.id = projSeg.SegmentID;
                        seg.AdditionalPowerRequired = projSeg.AdditionalPowerRequired;
                        seg.Area = projSeg.Area;
                        seg.CableID = projSeg.Cable?.CableID;
                        seg.CustomerDrawingNumber = projSeg.CustomerDrawingNumber;
                        seg.CustomerLineNumber = projSeg.CustomerLineNumber;
                        seg.IsCableUserSelected = projSeg.IsCableUserSelected;
                        seg.IsTemperatureSensingSegment = projSeg.IsTemperatureSensingSegment;
                        // Insulation size, pipe-touching insulation, pipe size, pipe type and
                        // weather barrier are required for every segment. The cable and the
                        // non-pipe-touching insulation may be null.
                        seg.InsulationSizeID = projSeg.InsulationSize.InsulationSizeID;
                        seg.IsTemperatureSensingSegment = projSeg.IsTemperatureSensingSegment;
                        seg.MiscAllowance = projSeg.MiscAllowance;
                        seg.Module = projSeg.Module;
                        seg.SegmentName = projSeg.SegmentName;
                        // PipeLength, MiscAllowance, SafetyFactor, Overvoltage and
                        // TerminationAllowance are the segment's own inputs. Design results keep
                        // separate allowance values, so both sets of values travel in the package.
                        seg.PipeLength = projSeg.PipeLength;
                        seg.PipeTouchingInsulationDimensionID = projSeg.PipeTouchingInsulationDimension.InsulationDimensionID;
                        seg.PipeTouchingInsulationTypeID = projSeg.PipeTouchingInsulationType.InsulationTypeID;
                        seg.NonPipeTouchingInsulationDimensionID = projSeg.NonPipeTouchingInsulationDimension?.InsulationDimensionID;
                        seg.NonPipeTouchingInsulationTypeID = projSeg.NonPipeTouchingInsulationType?.InsulationTypeID;
                        seg.PipeSizeID = projSeg.PipeSize.PipeSizeID;
                        seg.PipeTypeID = projSeg.PipeType.PipeTypeID;
                        seg.WeatherBarrierID = projSeg.WeatherBarrier.WeatherBarrierID;
                        seg.SafetyFactor = projSeg.SafetyFactor;
                        seg.Overvoltage = projSeg.Overvoltage;
                        seg.TerminationAllowance = projSeg.TerminationAllowance;
                        seg.WorkPackage = projSeg.WorkPackage;
                        seg.TagNumber = projSeg.TagNumber;
                        // The segment set is filled in the order projConn.Segments yields its
                        // items, and SegmentOrder is copied alongside. Both the order of the set
                        // and the stored order field are preserved.
                        seg.SegmentOrder = projSeg.SegmentOrder;
                        seg.ExternalReferenceNumber = projSeg.ExternalReferenceNumber;
                        seg.DrawingNumber = projSeg.DrawingNumber;
                        seg.DrawingRevision = projSeg.DrawingRevision;
                        seg.DrawingSheet = projSeg.DrawingSheet;
                        seg.DrawingSheets = projSeg.DrawingSheets;

                        // The heat sink set is created fresh for each segment, so a segment
                        // without heat sinks still exports an empty set. Each heat sink is rebuilt
                        // with its quantity, support spacing and allocation multiplier.
                        seg.SegmentHeatSinks = new EntitySet<ImportExportObjects.Models.SegmentHeatSink>();
                        seg.SegmentHeatSinks.AddRange(projSeg.SegmentHeatSinks.Select(projShs => //segment heat sinks
                        {
                            ImportExportObjects.Models.SegmentHeatSink shs = new ImportExportObjects.Models.SegmentHeatSink();
                            shs.SegmentHeatSinkID = projShs.SegmentHeatSinkID;
                            // The loaded navigation's ID is preferred, falling back to the stored
                            // key when HeatSinkPipeProperty is not loaded.
                            shs.HeatSinkPipePropertyID =
                                projShs.HeatSinkPipeProperty?.HeatSinkPipePropertyID ?? projShs.HeatSinkPipePropertyID;
                            shs.Quantity = projShs.Quantity;
                            shs.SupportSpacing = projShs.SupportSpacing;
                            shs.AllocationMultiplier = projShs.AllocationMultiplier;
                            // The design result is optional. When it is missing,
                            // shs.DesignSegmentHeatSink stays unset, and the flat list built after
                            // the circuit loop skips this heat sink.
                            if (projShs.DesignSegmentHeatSink != null)
                            {
                                Common.DomainObjects.DataObjects.DesignSegmentHeatSink designSegmentHeatSink = projShs.DesignSegmentHeatSink;
                                // SegmentHeatSinkID is taken from the model just built, not from
                                // the domain design object, so the nested design result always
                                // points at its parent heat sink in the package.
                                shs.DesignSegmentHeatSink = new ImportExportObjects.Models.DesignSegmentHeatSink
                                {
                                    AllocationPerHeatSink = designSegmentHeatSink.AllocationPerHeatSink,
                                    HeatLossPerHeatSink = designSegmentHeatSink.HeatLossPerHeatSink,
                                    SegmentHeatSinkID = shs.SegmentHeatSinkID,
                                    id = designSegmentHeatSink.ID
                                };
                            }
                            return shs;
                        }));
                        // Bill of materials entries carry no SegmentID. They are tied to their
                        // segment only by sitting in its set.
                        seg.BillOfMaterialsEntries = new EntitySet<ImportExportObjects.Models.BillOfMaterialsEntry>();
                        seg.BillOfMaterialsEntries.AddRange(projSeg.BillOfMaterialsEntries.Select(projBome => //boms bomse
                        {
                            return new ImportExportObjects.Models.BillOfMaterialsEntry
                            {
                                BillOfMaterialsEntryID = projBome.BillOfMaterialsEntryID,
                                ItemNumber = projBome.ItemNumber,
                                PartNumber = projBome.PartNumber,
                                Description = projBome.Description,
                                DescriptionShort = projBome.DescriptionShort,
                                Quantity = projBome.Quantity,
                                Unit = projBome.Unit,
                                Comment = projBome.Comment,
                                CatalogNumber = projBome.CatalogNumber
                            };
                        }));

                        // Special entries are copied the same way as ordinary entries, with the
                        // CustomConnector and SystemDefined flags added.
                        seg.BillOfMaterialsSpecialEntries = new EntitySet<ImportExportObjects.Models.BillOfMaterialsSpecialEntry>();
                        seg.BillOfMaterialsSpecialEntries.AddRange(projSeg.BillOfMaterialsSpecialEntries.Select(projBomse => //boms bomse
                        {
                            return new ImportExportObjects.Models.BillOfMaterialsSpecialEntry
                            {
                                BillOfMaterialsSpecialEntryID = projBomse.BillOfMaterialsSpecialEntryID,
                                CatalogNumber = projBomse.CatalogNumber,
                                Comment = projBomse.Comment,
                                CustomConnector = projBomse.CustomConnector,
                                Description = projBomse.Description,
                                ItemNumber = projBomse.ItemNumber,
                                PartNumber = projBomse.PartNumber,
                                Quantity = projBomse.Quantity,
                                SystemDefined = projBomse.SystemDefined,
                                Unit = projBomse.Unit
                            };
                        }));

                        if (projSeg.DesignSegment != null)
                        {
                            Common.DomainObjects.DataObjects.DesignSegment projDesignSegment = projSeg.DesignSegment;
                            ImportExportObjects.Models.DesignSegment designSegment = new ImportExportObjects.Models.DesignSegment();
                            // A design segment must have a design error record loaded, or this
                            // line throws.
                            designSegment.DesignErrorID = projDesignSegment.DesignError.DesignErrorID;
                            designSegment.DesignSegmentFormatArguments = new EntitySet<ImportExportObjects.Models.DesignSegmentFormatArgument>();
                            designSegment.DesignSegmentFormatArguments.AddRange(projDesignSegment.DesignSegmentFormatArguments.Select(projDsfa =>
                            {
                                return new ImportExportObjects.Models.DesignSegmentFormatArgument {
                                    FormatPosition = projDsfa.FormatPosition,
                                    FormatArgument = projDsfa.FormatArgument,
                                    DesignSegmentID = projDesignSegment.Segment.SegmentID,
                                    DesignSegmentFormatArgumentID = projDsfa.DesignSegmentFormatArgumentID
                                };
                            }));
                            designSegment.HasDesignTemperatureValues = projDesignSegment.HasDesignTemperatureValues;
                            designSegment.HeatLoss = projDesignSegment.HeatLoss;
                            designSegment.MaxCableTemp = projDesignSegment.MaxCableTemp;
                            designSegment.MaxPipeTemp = projDesignSegment.MaxPipeTemp;
                            designSegment.OperatingCableTemp = projDesignSegment.OperatingCableTemp;
                            designSegment.OperatingCableTempHigh = projDesignSegment.OperatingCableTempHigh;
                            designSegment.OperatingPipeTemp = projDesignSegment.OperatingPipeTemp;
                            designSegment.OperatingPipeTempHigh = projDesignSegment.OperatingPipeTempHigh;
                            designSegment.PipeTouchingInsulationKValue = projDesignSegment.PipeTouchingInsulationKValue;
                            designSegment.PipeTouchingInsulationMeanTemp = projDesignSegment.PipeTouchingInsulationMeanTemp;
                            designSegment.PowerOutput = projDesignSegment.PowerOutput;
                            designSegment.SegmentID = seg.SegmentID;
                            designSegment.SelectedCableID = projDesignSegment.SelectedCable?.CableID;
                            designSegment.TotalCable = projDesignSegment.TotalCable;
                            designSegment.TraceRatioPerHeaterSet = projDesignSegment.TraceRatioPerHeaterSet;
                            // NULLABLE
                            designSegment.ValveAllowance = projDesignSegment.ValveAllowance;
                            designSegment.TerminationAllowance = projDesignSegment.TerminationAllowance;
                            designSegment.SupportAllowance = projDesignSegment.SupportAllowance;
                            designSegment.PumpAllowance = projDesignSegment.PumpAllowance;
                            designSegment.FlangeAllowance = projDesignSegment.FlangeAllowance;
                            designSegment.MiscellaneousAllowance = projDesignSegment.MiscellaneousAllowance;
                            designSegment.AdditionalPowerAllowance = projDesignSegment.AdditionalPowerAllowance;

                            designSegment.DesignSegmentHeaterSets = new EntitySet<ImportExportObjects.Models.DesignSegmentHeaterSet>();
                            foreach (Common.DomainObjects.DataObjects.DesignSegmentHeaterSet dshs in projDesignSegment.DesignSegmentHeaterSets)
                            {
                                Common.ImportExportObjects.Models.DesignSegmentHeaterSet dshsToAdd = new ImportExportObjects.Models.DesignSegmentHeaterSet();
                                dshsToAdd.id = dshs.ID;
                                dshsToAdd.DesignHeaterSetID = dshs.DesignHeaterSetID;
                                dshsToAdd.DesignSegmentHeaterSetID = dshs.DesignSegmentHeaterSetID;
                                dshsToAdd.DesignSegmentID = dshs.DesignSegmentID;
                                designSegment.DesignSegmentHeaterSets.Add(dshsToAdd);
                            }
                            foreach (Common.DomainObjects.DataObjects.DesignSegmentMIQHeater dsmh in projDesignSegment.DesignSegmentMIQHeaters)
                            {
                                Common.ImportExportObjects.Models.DesignSegmentMIQHeater dsmhToAdd = new ImportExportObjects.Models.DesignSegmentMIQHeater();
                                dsmhToAdd.DesignSegmentID = dsmh.DesignSegment.Segment.ID;
                                dsmhToAdd.DesignMIQHeaterID = dsmh.DesignMIQHeaterID;
                                dsmhToAdd.DesignSegmentMIQHeaterID = dsmh.DesignSegmentMIQHeaterID;
                                dsmhToAdd.id = dsmh.ID;
                                // Adding here relies on the model constructing
                                // DesignSegmentMIQHeaters, because this collection is never
                                // assigned in this method.
                                designSegment.DesignSegmentMIQHeaters.Add(dsmhToAdd);
                            }
                        }
                        
                        // Start and end nodes are each optional. When a segment has no node at one
                        // end, that node ID keeps its model default and nothing is added to the
                        // list for that end. Any node that is present must have its NodeType
                        // loaded.
                        if (projSeg.NodeStart != null) { //node start
                            Common.DomainObjects.DataObjects.Node ns = projSeg.NodeStart;
                            Common.ImportExportObjects.Models.Node node = new ImportExportObjects.Models.Node
                            {
                                NodeID = ns.NodeID,
                                NodeTypeID = ns.NodeType.NodeTypeID,
                                XLocation = ns.XLocation,
                                YLocation = ns.YLocation
                            };
                            // The segment keeps only the node's ID. The node itself goes into the
                            // shared list, which is deduplicated at the end.
                            seg.NodeStartID = ns.NodeID;
                            nodes.Add(node);
                        }

                        if (projSeg.NodeEnd != null) //node end
                        {
                            Common.DomainObjects.DataObjects.Node ne = projSeg.NodeEnd;
                            Common.ImportExportObjects.Models.Node node = new ImportExportObjects.Models.Node
                            {
                                NodeID = ne.NodeID,
                                NodeTypeID = ne.NodeType.NodeTypeID,
                                XLocation = ne.XLocation,
                                YLocation = ne.YLocation
                            };
                            // The end node is recorded the same way as the start node, so a node
                            // that ends one segment and starts the next appears twice until
                            // deduplication.
                            seg.NodeEndID = ne.NodeID;
                            nodes.Add(node);
                        }

                        return seg;
                    })); //end segment

                    // When a default MIQ specification exists, this replaces the object set on
                    // conn.ConnectionMIQSpecification above, so only one specification is exported
                    // per connection. The default specification has no usage markings, so the
                    // connection's own are kept.
                    if (projConn.ConnectionDefaultMIQSpecification != null)
                    {
                        // The default specification is reached through the connection's link
                        // object, so DefaultMIQSpecification must be loaded whenever the link
                        // exists. Its cold lead size, quick disconnect and method of protection
                        // come from stored keys, not navigations, and ConnectionID is not set on
                        // this replacement object.
                        Common.DomainObjects.DataObjects.DefaultMIQSpecification defaultMiqSpec = projConn.ConnectionDefaultMIQSpecification.DefaultMIQSpecification;
                        Common.ImportExportObjects.Models.ConnectionMIQSpecification miq = new ImportExportObjects.Models.ConnectionMIQSpecification();
                        // The flags, cold lead values and notes all come from the default
                        // specification. Any per-connection values copied into the earlier
                        // specification are therefore not exported for this connection.
                        miq.IsAttachmentMethodTieWire = defaultMiqSpec.IsAttachmentMethodTieWire;
                        miq.IsGlandThreadTypeMetric = defaultMiqSpec.IsGlandThreadTypeMetric;
                        miq.IsLaserWeld = defaultMiqSpec.IsLaserWeld;
                        miq.IsPullingEye = defaultMiqSpec.IsPullingEye;
                        miq.IsReverseGland = defaultMiqSpec.IsReverseGland;
                        miq.ColdLeadLength = defaultMiqSpec.ColdLeadLength;
                        miq.MIQColdLeadSizeID = defaultMiqSpec.MIQColdLeadSizeID;
                        miq.IsColdLeadLengthCustom = defaultMiqSpec.IsColdLeadLengthCustom;
                        miq.IsColdLeadLengthMetric = defaultMiqSpec.IsColdLeadLengthMetric;
                        miq.Notes = defaultMiqSpec.Notes;
                        miq.MIQQuickDisconnectID = defaultMiqSpec.MIQQuickDisconnectID;
                        miq.MIQMethodOfProtectionID = defaultMiqSpec.MIQMethodOfProtectionID;
                        // A fresh set is assigned here instead of relying on the model
                        // constructor. When the connection has no specification of its own, the
                        // fallback to an empty list leaves this set empty. Each marking copied
                        // from the connection's own specification needs its MIQUsageMarking
                        // loaded.
                        miq.ConnectionMIQUsageMarkings = new EntitySet<ImportExportObjects.Models.ConnectionMIQUsageMarking>();
                        miq.ConnectionMIQUsageMarkings.AddRange((projConn.ConnectionMIQSpecification?.ConnectionMIQUsageMarkings ?? new List<Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking>()).Select(projCmum => 
                            new ImportExportObjects.Models.ConnectionMIQUsageMarking
                            {
                                ConnectionMIQUsageMarkingID = projCmum.ConnectionMIQUsageMarkingID,
                                MIQUsageMarkingID = projCmum.MIQUsageMarking.MIQUsageMarkingID
                            }));
                        conn.ConnectionMIQSpecification = miq;
                    }

                    // The component's catalog-part IDs prefer the loaded selectable part and fall
                    // back to the stored key, so they are filled even when navigations were not
                    // loaded.
                    if (projConn.ConnectionComponent != null) {
                        // ComponentControlTypeSelectionID and LocalControlTypeSelectionID are
                        // filled from the same expression, so the package carries one value under
                        // both names. The component also keeps a reference back to conn and copies
                        // its ConnectionID.
                        Common.ImportExportObjects.Models.ConnectionComponent component = new ImportExportObjects.Models.ConnectionComponent
                        {
                            IsEndSealKitApplicable = projConn.ConnectionComponent.IsEndSealKitApplicable,
                            IsEndTerminationOverridden = projConn.ConnectionComponent.IsEndTerminationOverridden,
                            IsLocalControlApplicable = projConn.ConnectionComponent.IsLocalControlApplicable,
                            IsLocalControlOverridden = projConn.ConnectionComponent.IsLocalControlOverridden,
                            IsPowerKitApplicable = projConn.ConnectionComponent.IsPowerKitApplicable,
                            IsPowerKitOverridden = projConn.ConnectionComponent.IsPowerKitOverridden,
                            IsSensorOverridden = projConn.ConnectionComponent.IsSensorOverridden,
                            IsSpliceKitApplicable = projConn.ConnectionComponent.IsSpliceKitApplicable,
                            IsSpliceKitOverridden = projConn.ConnectionComponent.IsSpliceKitOverridden,
                            IsTeeKitApplicable = projConn.ConnectionComponent.IsTeeKitApplicable,
                            IsTeeKitOverridden = projConn.ConnectionComponent.IsTeeKitOverridden,
                            SensorTag1 = projConn.ConnectionComponent.SensorTag1,
                            SensorTag2 = projConn.ConnectionComponent.SensorTag2,
                            IsUnderTheInsulationEndSealIncluded = projConn.ConnectionComponent.IsUnderTheInsulationEndSealIncluded,
                            LocalControlTag = projConn.ConnectionComponent.LocalControlTag,
                            LocalControlTag2 = projConn.ConnectionComponent.LocalControlTag2,
                            UseCustomProvidedComponents = projConn.ConnectionComponent.UseCustomProvidedComponents,
                            SpliceComponentCatalogPartID = projConn.ConnectionComponent.SpliceComponentCatalogPart?.SelectableCatalogPartID ?? projConn.ConnectionComponent.SpliceComponentCatalogPartID,
                            TeeComponentCatalogPartID = projConn.ConnectionComponent.TeeComponentCatalogPart?.SelectableCatalogPartID ?? projConn.ConnectionComponent.TeeComponentCatalogPartID,
                            EndComponentCatalogPartID = projConn.ConnectionComponent.EndComponentCatalogPart?.SelectableCatalogPartID ?? projConn.ConnectionComponent.EndComponentCatalogPartID,
                            PowerComponentCatalogPartID = projConn.ConnectionComponent.PowerComponentCatalogPart?.SelectableCatalogPartID ?? projConn.ConnectionComponent.PowerComponentCatalogPartID,
                            DesignControllerSelectionResultID = projConn.ConnectionComponent.DesignControllerSelectionResult?.DesignControllerSelectionResultID,
                            ControllerAsPowerComponent = projConn.ConnectionComponent.ControllerAsPowerComponent,
                            CatalogPartLocalControlID = projConn.ConnectionComponent.CatalogPartLocalControl?.SelectableCatalogPartID ?? projConn.ConnectionComponent.CatalogPartLocalControlID,
                            CatalogPartSensorID = projConn.ConnectionComponent.CatalogPartSensor?.SelectableCatalogPartID ?? projConn.ConnectionComponent.CatalogPartSensorID,
                            ComponentControlTypeSelectionID = projConn.ConnectionComponent.ComponentControlTypeSelection?.ComponentControlTypeSelectionID ?? projConn.ConnectionComponent.LocalControlTypeSelectionID,
                            LocalControlTypeSelectionID = projConn.ConnectionComponent.ComponentControlTypeSelection?.ComponentControlTypeSelectionID ?? projConn.ConnectionComponent.LocalControlTypeSelectionID,
                            ConnectionID = conn.ConnectionID,
                            Connection = conn
                        };
                        // Each tag needs its ComponentType loaded. Tags carry no component ID of
                        // their own; they are linked only through the set assigned to the
                        // component.
                        System.Data.Linq.EntitySet<ImportExportObjects.Models.ConnectionComponentTag> componentTags = new EntitySet<ImportExportObjects.Models.ConnectionComponentTag>();
                        componentTags.AddRange(projConn.ConnectionComponent.ConnectionComponentTags.Select(projCct => new ImportExportObjects.Models.ConnectionComponentTag
                        {
                            ConnectionComponentTagID = projCct.ConnectionComponentTagID,
                            Tag = projCct.Tag,
                            TagNumber =  projCct.TagNumber,
                            ComponentTypeID = projCct.ComponentType.ComponentTypeID
                        }));
                        // Tags are built in their own set and assigned in one step once they are
                        // complete.
                        component.ConnectionComponentTags_ConnectionComponentID = componentTags;
                        conn.ConnectionComponent = component;
                    }
                    // The default component link is optional. When it exists, its DefaultComponent
                    // must be loaded, but the individual parts under it may be missing.
                    if (projConn.ConnectionDefaultComponent != null)
                    {
                        conn.ConnectionDefaultComponent = new ImportExportObjects.Models.DefaultComponent();
                        // DefaultComponentID is read from the loaded DefaultComponent, so a link
                        // whose DefaultComponent is null stops the export here with a
                        // NullReferenceException.
                        conn.ConnectionDefaultComponent.DefaultComponentID = projConn.ConnectionDefaultComponent.DefaultComponent.DefaultComponentID;
                        // When the default component has no part of a given kind, a fresh random
                        // Guid is written instead of leaving the field empty. These IDs change on
                        // every export and match no selectable part in the package.
                        conn.ConnectionDefaultComponent.EndComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.EndComponentCatalogPart?.SelectableCatalogPartID ?? Guid.NewGuid();
                        conn.ConnectionDefaultComponent.TeeComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.TeeComponentCatalogPart?.SelectableCatalogPartID ?? Guid.NewGuid();
                        conn.ConnectionDefaultComponent.PowerComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.PowerComponentCatalogPart?.SelectableCatalogPartID ?? Guid.NewGuid();
                        conn.ConnectionDefaultComponent.SpliceComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.SpliceComponentCatalogPart?.SelectableCatalogPartID ?? Guid.NewGuid();
                        conn.ConnectionDefaultComponent.SensorID = projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartSensor?.SelectableCatalogPartID ?? Guid.NewGuid();
                        conn.ConnectionDefaultComponent.LocalControlID = projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartLocalControl?.SelectableCatalogPartID ?? Guid.NewGuid();
                        // When no control type selection exists, 0 is written. Consumers must
                        // treat 0 as "none".
                        conn.ConnectionDefaultComponent.LocalControlTypeSelectionID = projConn.ConnectionDefaultComponent.DefaultComponent.ComponentControlTypeSelection?.ComponentControlTypeSelectionID ?? 0;
                    }
                    // The design result of a connection is optional. When present, its DesignError
                    // must be loaded, or the export stops with a NullReferenceException.
                    if (projConn.DesignConnection != null) //designConnection
                    {
                        Common.DomainObjects.DataObjects.DesignConnection projDesignConnection = projConn.DesignConnection;
                        ImportExportObjects.Models.DesignConnection designConnection = new ImportExportObjects.Models.DesignConnection();
                        // ConnectionID is taken from the domain connection directly, so it matches
                        // conn.ConnectionID.
                        designConnection.ConnectionID = projConn.ConnectionID;

                        designConnection.DesignErrorID = projDesignConnection.DesignError.DesignErrorID;
                        designConnection.id = projDesignConnection.ID;
                        designConnection.MaximumCurrent = projDesignConnection.MaximumCurrent;
                        designConnection.NumberOfPasses = projDesignConnection.NumberOfPasses;
                        designConnection.OperatingCurrent = projDesignConnection.OperatingCurrent;
                        
                        // Heater sets are built with a foreach and Add rather than AddRange, in
                        // the order the domain design connection yields them.
                        designConnection.DesignHeaterSets = new EntitySet<ImportExportObjects.Models.DesignHeaterSet>();
                        foreach (var projDhs in projDesignConnection.DesignHeaterSets)
                        {
                            ImportExportObjects.Models.DesignHeaterSet dhs = new ImportExportObjects.Models.DesignHeaterSet();
                            dhs.DesignHeaterSetID = projDhs.DesignHeaterSetID;
                            // The heater set's connection key is the design connection's id
                            // assigned just above, so that assignment must stay before this loop.
                            dhs.DesignConnectionID = designConnection.id;
                            dhs.CurrentBOW = projDhs.CurrentBOW;
                            dhs.CurrentTOW = projDhs.CurrentTOW;
                            dhs.HeaterSetName = projDhs.HeaterSetName;
                            dhs.Length = projDhs.Length;
                            dhs.MaximumCurrent = projDhs.MaximumCurrent;
                            dhs.OperatingCurrent = projDhs.OperatingCurrent;
                            dhs.OperatingWatts = projDhs.OperatingWatts;
                            // Each MIQ heater needs both its Cable and its DesignHeaterSet
                            // navigation loaded. Its DesignHeaterSetID is read through that
                            // navigation, not from the enclosing projDhs.
                            dhs.DesignMIQHeaters = new EntitySet<ImportExportObjects.Models.DesignMIQHeater>();
                            dhs.DesignMIQHeaters.AddRange(projDhs.DesignMIQHeaters.Select(projDmiqh => new ImportExportObjects.Models.DesignMIQHeater
                            {
                                DesignMIQHeaterID = projDmiqh.DesignMIQHeaterID,
                                Length = projDmiqh.Length,
                                TagNumber = projDmiqh.TagNumber,
                                HeaterOrder = projDmiqh.HeaterOrder,
                                CableID = projDmiqh.Cable.CableID,
                                DesignHeaterSetID = projDmiqh.DesignHeaterSet.DesignHeaterSetID
                            }));
                            // Only the breaker ID is carried. The breaker itself is exported under
                            // its panel.
                            if (projDhs.DesignHeaterSetBreaker != null)
                            {
                                // The breaker link is read through its Breaker navigation, so
                                // Breaker must be loaded whenever a heater set breaker link
                                // exists.
                                dhs.DesignHeaterSetBreaker = new ImportExportObjects.Models.DesignHeaterSetBreaker();
                                dhs.DesignHeaterSetBreaker.BreakerID = projDhs.DesignHeaterSetBreaker.Breaker.BreakerID;
                            }
                            designConnection.DesignHeaterSets.Add(dhs);
                        }
                        // The design connection is attached to conn here, and this same instance
                        // is collected into container.DesignConnections after the circuit loop.
                        conn.DesignConnection = designConnection;
                    }
                    return conn;
                })); //end connection
                // A circuit's design result is optional. Unlike the design results of connections
                // and segments, its DesignError may be missing too.
                if (projCirc.DesignCircuit != null) //designCircuit
                {
                    Common.DomainObjects.DataObjects.DesignCircuit projDesignCircuit = projCirc.DesignCircuit;
                    ImportExportObjects.Models.DesignCircuit designCircuit = new ImportExportObjects.Models.DesignCircuit();
                    // CircuitID comes from the model circuit, which was copied from projCirc, so
                    // the two always agree.
                    designCircuit.CircuitID = circuit.CircuitID;
                    designCircuit.CircuitOperatingLoad = projDesignCircuit.CircuitOperatingLoad;
                    // Error, log entry and status are optional. When missing, the model's default
                    // value stays in place.
                    if (projDesignCircuit.DesignError != null) designCircuit.DesignErrorID = projDesignCircuit.DesignError.DesignErrorID;
                    designCircuit.TraceOutput = projDesignCircuit.TraceOutput;
                    if (projDesignCircuit.DesignExceptionLogEntry != null) designCircuit.DesignExceptionLogEntryID = projDesignCircuit.DesignExceptionLogEntry.LogEntryID;
                    if (projDesignCircuit.DesignStatus != null) designCircuit.DesignStatusID = projDesignCircuit.DesignStatus.DesignStatusID;
                    designCircuit.id = projDesignCircuit.ID;
                    // Only the breaker ID is carried here. The breaker itself is exported under
                    // its panel.
                    if (projDesignCircuit.DesignCircuitBreaker != null) {
                        // Like the heater set breaker, this reads Breaker through the link, so
                        // Breaker must be loaded whenever a design circuit breaker exists.
                        designCircuit.DesignCircuitBreaker = new ImportExportObjects.Models.DesignCircuitBreaker();
                        designCircuit.DesignCircuitBreaker.BreakerID = projDesignCircuit.DesignCircuitBreaker.Breaker.BreakerID;
                    }
                    // circuit.DesignCircuit is the instance collected into
                    // container.DesignCircuits after the loop.
                    circuit.DesignCircuit = designCircuit;
                }
                // Design segments for a circuit go into the container's flat list, keyed by
                // SegmentID, rather than onto the exported segments.
                if (projCirc.DesignSegments != null) {
                    var circuitDesignSegment = projCirc.DesignSegments.Select(ds => //design segment
                    {
                        // Here Segment and DesignError are dereferenced directly, so every design
                        // segment of the circuit must have both loaded. SelectedCable may be
                        // missing, and then SelectedCableID is null.
                        ImportExportObjects.Models.DesignSegment designSegment = new ImportExportObjects.Models.DesignSegment
                        {
                            SegmentID = ds.Segment.SegmentID,
                            DesignErrorID = ds.DesignError.DesignErrorID,
                            HeatLoss = ds.HeatLoss,
                            TotalCable = ds.TotalCable,
                            ValveAllowance = ds.ValveAllowance,
                            SupportAllowance = ds.SupportAllowance,
                            FlangeAllowance = ds.FlangeAllowance,
                            PumpAllowance = ds.PumpAllowance,
                            MiscellaneousAllowance = ds.MiscellaneousAllowance,
                            TerminationAllowance = ds.TerminationAllowance,
                            AdditionalPowerAllowance = ds.AdditionalPowerAllowance,
                            PowerOutput = ds.PowerOutput,
                            SpiralRatio = ds.SpiralRatio,
                            TraceRatioPerHeaterSet = ds.TraceRatioPerHeaterSet,
                            NumberOfHeaterSets = ds.NumberOfHeaterSets,
                            OperatingCableTemp = ds.OperatingCableTemp,
                            OperatingCableTempHigh = ds.OperatingCableTempHigh,
                            OperatingPipeTemp = ds.OperatingPipeTemp,
                            OperatingPipeTempHigh = ds.OperatingPipeTempHigh,
                            MaxPipeTemp = ds.MaxPipeTemp,
                            MaxCableTemp = ds.MaxCableTemp,
                            HasDesignTemperatureValues = ds.HasDesignTemperatureValues,
                            CanUsePowerOutputLimitedTerminator = ds.CanUsePowerOutputLimitedTerminator,
                            NonPipeTouchingInsulationKValue = ds.NonPipeTouchingInsulationKValue,
                            NonPipeTouchingInsulationMeanTemp = ds.NonPipeTouchingInsulationMeanTemp,
                            PipeTouchingInsulationKValue = ds.PipeTouchingInsulationKValue,
                            PipeTouchingInsulationMeanTemp = ds.PipeTouchingInsulationMeanTemp,
                            SelectedCableID = ds.SelectedCable?.CableID
                        };
                        // Format arguments built here carry no DesignSegmentID. They stay with
                        // their design segment only by membership in its set.
                        designSegment.DesignSegmentFormatArguments = new EntitySet<ImportExportObjects.Models.DesignSegmentFormatArgument>();
                        designSegment.DesignSegmentFormatArguments.AddRange(ds.DesignSegmentFormatArguments.Select(x => new ImportExportObjects.Models.DesignSegmentFormatArgument {
                            DesignSegmentFormatArgumentID = x.DesignSegmentFormatArgumentID,
                            FormatArgument = x.FormatArgument,
                            FormatPosition = x.FormatPosition
                        }));

                        designSegment.DesignSegmentHeaterSets = new EntitySet<ImportExportObjects.Models.DesignSegmentHeaterSet>();
                        // Each heater set link prefers the key from the loaded navigation and
                        // falls back to the stored key when the navigation is null.
                        // x.DesignSegment itself is dereferenced without a check, so it must be
                        // loaded.
                        designSegment.DesignSegmentHeaterSets.AddRange(ds.DesignSegmentHeaterSets.Select(x => new ImportExportObjects.Models.DesignSegmentHeaterSet {
                            DesignHeaterSetID = x.DesignHeaterSet == null ?  x.DesignHeaterSetID : x.DesignHeaterSet.DesignHeaterSetID,
                            DesignSegmentID = x.DesignSegment.Segment == null ? x.DesignSegmentID : x.DesignSegment.Segment.SegmentID,
                            DesignSegmentHeaterSetID = x.DesignSegmentHeaterSetID
                        }));

                        // Adding here relies on the model constructing DesignSegmentMIQHeaters,
                        // because this collection is not assigned before the add.
                        designSegment.DesignSegmentMIQHeaters.AddRange(ds.DesignSegmentMIQHeaters.Select(x => new ImportExportObjects.Models.DesignSegmentMIQHeater {
                            DesignSegmentMIQHeaterID = x.DesignSegmentMIQHeaterID,
                            DesignSegmentID = x.DesignSegment.Segment == null ? Guid.Empty : x.DesignSegment.Segment.SegmentID,
                            DesignMIQHeaterID = x.DesignMIQHeaterID
                        }));

                        return designSegment;
                    });
                    // This AddRange runs the deferred Select for this circuit while the outer
                    // circuit projection is still being enumerated.
                    container.DesignSegments.AddRange(circuitDesignSegment);
                }
                // The circuit is returned only after its design segments were added to the
                // container. container.DesignSegments therefore fills in circuit order, and the
                // segments of each circuit stay together.
                return circuit;
            })); //end circuit

            //Design segment heat sinks
            container.DesignSegmentHeatSinks = new List<ImportExportObjects.Models.DesignSegmentHeatSink>();
            // This reads the exported circuit tree, not the domain objects, so it only sees heat
            // sinks that were copied above. Segment heat sinks without a design result give null
            // and are filtered out. The copies carry no id, unlike the objects attached to each
            // segment heat sink.
            container.DesignSegmentHeatSinks.AddRange(exportProject.Circuits.SelectMany(x =>
                    x.Connections.SelectMany(y =>
                        y.Segments.SelectMany(z => z.SegmentHeatSinks.Select(a =>
                            {
                                // A segment heat sink without a design result maps to null here,
                                // and the Where that follows removes it.
                                if (a.DesignSegmentHeatSink == null)
                                {
                                    return null;
                                }
                                // SegmentHeatSinkID is read from the nested model, which was set
                                // from its parent heat sink while the tree was built.
                                return new ImportExportObjects.Models.DesignSegmentHeatSink
                                {
                                    AllocationPerHeatSink = a.DesignSegmentHeatSink.AllocationPerHeatSink,
                                    HeatLossPerHeatSink = a.DesignSegmentHeatSink.HeatLossPerHeatSink,
                                    SegmentHeatSinkID = a.DesignSegmentHeatSink.SegmentHeatSinkID
                                };
                            })).Where(o => o != null)
                        )));

            //Design heat up cool down points
            container.DesignSegmentHeatUpCoolDownPoints = new List<ImportExportObjects.Models.DesignSegmentHeatUpCoolDownPoint>();
            // This is a deferred query over the domain graph. Any() and the SelectMany below each
            // walk circuits, connections and segments again. Select never returns null, so the
            // null test only guards against future changes.
            var designSegments = proj.Circuits.SelectMany(x =>
                    x.Connections.SelectMany(y =>
                        y.Segments.Select(z => z.DesignSegment).Where(ds => ds != null)));
            if (designSegments != null && designSegments.Any())
            {
                // This is also deferred. It is evaluated once by Any() and again by AddRange, so
                // new model objects are built on each pass. Only the second pass ends up in the
                // container.
                var heatUpCoolDownPointsCol = designSegments.SelectMany(ds => ds.DesignSegmentHeatUpCoolDownPoints)
                    .Select(a => new ImportExportObjects.Models.DesignSegmentHeatUpCoolDownPoint
                    {
                        DesignSegmentHeatUpCoolDownPointID = a.DesignSegmentHeatUpCoolDownPointID,
                        Temperature = a.Temperature,
                        Time = a.Time,
                        IsPhaseChangePoint = a.IsPhaseChangePoint,
                        DesignSegmentID = a.DesignSegment.Segment.SegmentID
                    }
                    );
                // This re-runs the deferred query, and AddRange then builds the points once more.
                if (heatUpCoolDownPointsCol.Any())
                {
                    // AddRange is called only when at least one point exists. Otherwise the
                    // container keeps the empty list created above, never null.
                    container.DesignSegmentHeatUpCoolDownPoints.AddRange(heatUpCoolDownPointsCol);
                }
            }

            //design circuits
            container.DesignCircuits = new List<ImportExportObjects.Models.DesignCircuit>();
            // These are the same DesignCircuit instances attached to the exported circuits, not
            // copies. Editing one after export affects both the circuit tree and
            // container.DesignCircuits.
            var projDesignCircuits = exportProject.Circuits.Select(a => a.DesignCircuit).Where(dc => dc != null);
            // When no circuit has a design result, the list stays empty rather than null.
            if (projDesignCircuits.Any())
            {
                container.DesignCircuits.AddRange(projDesignCircuits);
            }

            //design connections
            container.DesignConnections = new List<ImportExportObjects.Models.DesignConnection>();
            // These are the same DesignConnection instances that hang off each exported
            // connection, so the container list and the tree share objects. Connections without a
            // design result are skipped.
            var projDesignConnections = exportProject.Circuits.SelectMany(x => x.Connections).Select(b => b.DesignConnection).Where(dc => dc != null);
            // Connections are flattened across all circuits first, so design connections appear in
            // circuit order, and in connection order within each circuit.
            if (projDesignConnections.Any())
            {
                container.DesignConnections.AddRange(projDesignConnections);
            }

            // Each segment adds both of its end nodes, so a node shared by two segments is added
            // twice. Grouping by NodeID and taking the first keeps one node per ID, in order of
            // first appearance. For example, segments A (n1→n2) and B (n2→n3) add n1, n2, n2, n3,
            // and this leaves n1, n2, n3.
            container.Nodes = container.Nodes.ToLookup(n => n.NodeID).Select(n => n.First()).ToList();

            // The project is attached last, once all of its collections are filled.
            container.Project = exportProject;
            // The container created at the start is returned, now holding the project, the
            // catalogue lists, the flat design lists and the deduplicated nodes.
            return container;
        }
        #endregion
    }


}
