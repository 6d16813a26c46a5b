/*
 * Copies the data store's current domain Project into an import/export ProjectContainer and
 * returns the same container instance. The method first fills the reference lists, then the
 * project header with its panels, breakers, external load circuits and configuration. It then
 * deep-copies circuits, connections and segments. While the circuits are being enumerated, each
 * segment appends its start and end nodes to a Nodes list shared with the container, and each
 * circuit appends its design segments to pc.DesignSegments. Once the circuit tree exists, later
 * passes read it back to build the flat DesignSegmentHeatSinks, DesignCircuits and
 * DesignConnections lists, and the heat-up/cool-down points are read from the source project.
 * Finally, nodes are deduplicated by NodeID and the finished Project is attached.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataMaps.ImportExport;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Breaker = Galvinia.Common.ImportExportObjects.Models.Breaker;
using MIQColdLeadSize = Galvinia.Common.ImportExportObjects.Models.MIQColdLeadSize;
using MIQMethodOfProtection = Galvinia.Common.ImportExportObjects.Models.MIQMethodOfProtection;
using MIQQuickDisconnect = Galvinia.Common.ImportExportObjects.Models.MIQQuickDisconnect;
using MIQUsageMarking = Galvinia.Common.ImportExportObjects.Models.MIQUsageMarking;
using Project = Galvinia.Common.ImportExportObjects.Models.Project;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        /// <summary>
        /// Builds the import/export container from the data store's current Project, filling the
        /// passed-in container in place and returning the same instance. When panelsProject is
        /// given, panels and breakers come from it instead of the current project; every other part
        /// comes from the current project.
        /// </summary>
        public ProjectContainer ExportToProjectContainer(ProjectContainer pc, Galvinia.Common.DomainObjects.DataObjects.Project panelsProject)
        {
            // Project is read once into projectData for the null check and most field reads, but
            // the header initializer reads Project.ProjectID again directly. Both reads are
            // assumed to return the same object for the whole call.
            var projectData = Project;

            // With no current project the container is returned untouched, and pc.Project, Nodes
            // and the design lists keep whatever the caller had put in them.
            if (projectData == null) return pc;

            // These reference lists come from _projectDataStore rather than from projectData and
            // are filled before the project header is built.
            pc.ProcessFluids = _projectDataStore.ProjectProcessFluids
                .Select(pf => pf.ToImportExport())
                .ToList();

            // Each reference list is a new List that replaces whatever the container held, so a
            // container passed in with earlier contents keeps none of its old entries in these
            // four properties. Each entry is converted one-to-one by ToImportExport, so the counts
            // match the source lists.
            pc.PipeTypes = _projectDataStore.ProjectPipeTypes
                .Select(pt => pt.ToImportExport())
                .ToList();

            // Insulation types are converted the same way. The result has one entry per item in
            // _projectDataStore.ProjectInsulationTypes, in the same order.
            pc.InsulationTypes = _projectDataStore.ProjectInsulationTypes
                .Select(it => it.ToImportExport())
                .ToList();

            // These are the project's reference heat sinks. The per-segment heat sink rows are
            // copied separately inside the circuit projection, and their design rows are collected
            // into a flat list after it.
            pc.HeatSinks = _projectDataStore.ProjectHeatSinks
                .Select(hs => hs.ToImportExport())
                .ToList();

            // The Unit, CircumferentialFixingTape, AluminumTape, ElectricalStandardsAgency and
            // Culture references are dereferenced without null checks, so each of them must be
            // loaded.
            var pIE = new Project
            {
                Panels = new List<Panel>(),
                ExternalLoadCircuits = new List<ExternalLoadCircuit>(),
                ProjectID = Project.ProjectID,
                id = Project.ProjectID,
                ProjectName = projectData.ProjectName,
                ProjectNumber = projectData.ProjectNumber,
                LastModified = projectData.LastModified,
                JobNumber = projectData.JobNumber,
                Customer = projectData.Customer,
                Location = projectData.Location,
                SBU = projectData.SBU,
                ProjectManager = projectData.ProjectManager,
                Designer = projectData.Designer,
                PurchaseOrder = projectData.PurchaseOrder,
                POAmount = projectData.POAmount,
                DateEntered = projectData.DateEntered,
                DateDue = projectData.DateDue,
                ForCustomer = projectData.ForCustomer,
                ForLocation = projectData.ForLocation,
                ByCustomer = projectData.ByCustomer,
                ByLocation = projectData.ByLocation,
                Remarks = projectData.Remarks,
                WarningLabelInterval = projectData.WarningLabelInterval,
                MaxSpiralRatio = projectData.MaxSpiralRatio,
                DefaultTerminationAllowance = projectData.DefaultTerminationAllowance,
                UnitID = projectData.Unit.UnitID,
                CircumferentialFixingTapeID = projectData.CircumferentialFixingTape.CircumferentialFixingTapeID,
                AluminumTapeID = projectData.AluminumTape.AluminumTapeID,
                ElectricalStandardsAgencyID = projectData.ElectricalStandardsAgency.ElectricalStandardsAgencyID,
                CultureID = projectData.Culture.CultureID
            };

            // When the current project's Panels is null, pIE.Panels stays the empty list created
            // in the initializer rather than becoming null. It is therefore never null in the
            // exported project.
            if (projectData.Panels != null)
            {
                // The null check above is on the current project's Panels, but the panels
                // enumerated here may come from panelsProject. Each panel's ProjectID is set to
                // the ID of whichever project supplied the panels.
                var exportProject = panelsProject ?? projectData;

                // Breakers are nested under their panel, and the three link lists on each breaker
                // set BreakerID from the enclosing breaker b, not from the link row. Every link
                // therefore points at the breaker it was nested under. PanelID on each breaker is
                // likewise taken from the enclosing panel. Every nested ToList runs at once, so
                // the export graph holds concrete lists rather than deferred queries over the
                // source entities.
                pIE.Panels = exportProject.Panels.Select(p => new Panel
                {
                    PanelID = p.PanelID,
                    ProjectID = exportProject.ProjectID,
                    LastModified = p.LastModified,
                    Name = p.PanelName,
                    PanelControllerTypeID = p.PanelControllerTypeID,
                    MainBreakerSize = p.MainBreakerSize,
                    TransformerSize = p.TransformerSize,
                    Breakers = p.Breakers.Select(b => new Breaker
                    {
                        BreakerID = b.BreakerID,
                        BreakerNumber = b.BreakerNumber,
                        ControlPoint = b.ControlPoint,
                        PanelID = p.PanelID,
                        BreakerPhaseTypeID = b.BreakerPhaseTypeID,
                        SpaceNumber = b.SpaceNumber,
                        DesignCircuitBreakers_BreakerID = b.DesignCircuitBreakers.Select(dcb => new DesignCircuitBreaker
                        {
                            DesignCircuitBreakerID = dcb.DesignCircuitBreakerID,
                            BreakerID = b.BreakerID,
                            DesignCircuitID = dcb.DesignCircuitID
                        }).ToList(),
                        DesignHeaterSetBreakers_BreakerID = b.DesignHeaterSetBreakers.Select(dhs => new DesignHeaterSetBreaker
                        {
                            DesignHeaterSetBreakerID = dhs.DesignHeaterSetBreakerID,
                            BreakerID = b.BreakerID,
                            DesignHeaterSetID = dhs.DesignHeaterSetID
                        }).ToList(),
                        ExternalLoadCircuitBreakers_BreakerID = b.ExternalLoadCircuitBreakers.Select(ecl => new ExternalLoadCircuitBreaker
                        {
                            ExternalLoadCircuitBreakerID = ecl.ExternalLoadCircuitBreakerID,
                            BreakerID = b.BreakerID,
                            ExternalLoadCircuitID = ecl.ExternalLoadCircuitID
                        }).ToList()
                    }).ToList()
                }).ToList();
            }

            // When ExternalLoadCircuits is null, pIE.ExternalLoadCircuits keeps the empty list
            // from the initializer. For each circuit, the class, division/zone, group and TClass
            // IDs become null when the related object is absent. Project must be loaded because
            // its ProjectID is read without a null check. The breaker link is rebuilt only when
            // present, using the circuit's own ExternalLoadCircuitID.
            if (projectData.ExternalLoadCircuits != null)
            {
                // BillOfMaterialsExternalLoadEntries uses ?., so a null collection stays null here
                // instead of becoming an empty list.
                pIE.ExternalLoadCircuits = projectData.ExternalLoadCircuits.Select(e => new ExternalLoadCircuit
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
                    BillOfMaterialsExternalLoadEntries = e.BillOfMaterialsExternalLoadEntries?
                        .Select(b => new BillOfMaterialsExternalLoadEntry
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
                    ExternalLoadCircuitBreaker = e.ExternalLoadCircuitBreaker != null
                        ? new ExternalLoadCircuitBreaker
                        {
                            BreakerID = e.ExternalLoadCircuitBreaker.BreakerID,
                            ExternalLoadCircuitID = e.ExternalLoadCircuitID,
                            ExternalLoadCircuitBreakerID = e.ExternalLoadCircuitBreaker.ExternalLoadCircuitBreakerID
                        }
                        : null
                }).ToList();
            }

            // Without a ProjectConfiguration the method does not assign pIE.ProjectConfiguration
            // at all, so none of the six configuration lists below is copied. Circuits and the
            // flat design lists are still exported.
            if (projectData.ProjectConfiguration != null)
            {
                // ProjectConfiguration is constructed with only a ProjectID, so its collections
                // are expected to be initialised by that type. AddRange is called on them directly
                // below.
                var projConfig = new ProjectConfiguration { ProjectID = projectData.ProjectID };
                // The configuration object is attached before it is filled. The AddRange calls
                // below add to the object that pIE.ProjectConfiguration already refers to.
                pIE.ProjectConfiguration = projConfig;

                // SelectableCatalogPartID prefers the ID of the loaded SelectableCatalogPart and
                // falls back to the stored foreign key, so a value is produced whether or not the
                // navigation was loaded. ComponentField has no such fallback and must be loaded
                // for every available component.
                projConfig.AvailableComponents.AddRange(
                    projectData.ProjectConfiguration.AvailableComponents.Select(component => new AvailableComponent
                    {
                        AvailableComponentID = component.AvailableComponentID,
                        ComponentFieldID = component.ComponentField.ComponentFieldID,
                        IsParallel = component.IsParallel,
                        Ordinal = component.Ordinal,
                        SelectableCatalogPartID = component.SelectableCatalogPart?.SelectableCatalogPartID ??
                                                          component.SelectableCatalogPartID
                    }));

                // Extra requirements are copied as plain values. Numerator, Denominator and
                // RoundUp carry over unchanged, and the parent and required catalog parts are kept
                // as their stored IDs without looking up the parts themselves.
                projConfig.CatalogPartExtraRequirements.AddRange(projectData.ProjectConfiguration
                    .CatalogPartExtraRequirements.Select(part => new ProjectCatalogPartExtraRequirement
                    {
                        ProjectCatalogPartExtraRequirementID = part.ProjectCatalogPartExtraRequirementID,
                        Denominator = part.Denominator,
                        Numerator = part.Numerator,
                        ParentCatalogPartID = part.ParentCatalogPartID,
                        RequiredCatalogPartID = part.RequiredCatalogPartID,
                        RoundUp = part.RoundUp
                    }));

                // Project-level reference drawings read Circuit, Project and the drawing type
                // through ?., so each of those IDs becomes null when the related object is absent.
                // UserReferenceDrawingType is copied as stored.
                projConfig.CircuitReferenceDrawings.AddRange(projectData.ProjectConfiguration.CircuitReferenceDrawings
                    .Select(drawing => new CircuitReferenceDrawing
                    {
                        CircuitReferenceDrawingID = drawing.CircuitReferenceDrawingID,
                        CircuitID = drawing.Circuit?.CircuitID,
                        ProjectID = drawing.Project?.ProjectID,
                        Number = drawing.Number,
                        Received = drawing.Received,
                        Revision = drawing.Revision,
                        CircuitReferenceDrawingTypeID = drawing.CircuitReferenceDrawingType?.CircuitReferenceDrawingTypeID,
                        UserReferenceDrawingType = drawing.UserReferenceDrawingType
                    }));

                // Each custom BOM entry keeps its BillOfMaterialsCustomEntryID. The exported list
                // has one entry per source entry, in source order.
                projConfig.CustomBomEntries.AddRange(projectData.ProjectConfiguration.CustomBomEntries
                    .Select(bom => new BillOfMaterialsCustomEntry
                    {
                        BillOfMaterialsCustomEntryID = bom.BillOfMaterialsCustomEntryID,
                        CatalogNumber = bom.CatalogNumber,
                        Comment = bom.Comment,
                        Description = bom.Description,
                        ItemNumber = bom.ItemNumber,
                        PartNumber = bom.PartNumber,
                        Unit = bom.Unit
                    }));

                // Default tag names keep the source row's own ProjectID rather than
                // projectData.ProjectID. The exported value is whatever the stored row holds.
                projConfig.ProjectDefaultTagNames.AddRange(projectData.ProjectConfiguration.ProjectDefaultTagNames
                    .Select(tag => new ProjectDefaultTagName
                    {
                        ProjectDefaultTagNameID = tag.ProjectDefaultTagNameID,
                        DefaultTagFieldID = tag.DefaultTagFieldID,
                        DefaultTagFormat = tag.DefaultTagFormat,
                        ProjectID = tag.ProjectID
                    }));

                // A part without a loaded CatalogPart exports a null CatalogPartID. ComponentField
                // is read directly and must be loaded, as it is for available components.
                projConfig.SelectableCatalogParts.AddRange(projectData.ProjectConfiguration.SelectableCatalogParts
                    .Select(part => new SelectableCatalogPart
                    {
                        SelectableCatalogPartID = part.SelectableCatalogPartID,
                        CatalogNumber = part.CatalogNumber,
                        CatalogPartID = part.CatalogPart?.CatalogPartID,
                        Description = part.Description,
                        PartNumber = part.PartNumber,
                        SelectableCatalogPartDisplayName = part.SelectableCatalogPartDisplayName,
                        ComponentFieldID = part.ComponentField.ComponentFieldID
                    }));
            }

            // DesignSegments is reset before the circuit pass, so the list holds only design
            // segments from this export. The circuit lambda appends to it for each circuit whose
            // DesignSegments collection is non-null.
            pc.DesignSegments = new List<DesignSegment>();
            // The same list is assigned to pc.Nodes and captured as "nodes", so the segment
            // lambdas below append directly into the container. It is reassigned once all circuits
            // have been mapped, when duplicates are removed.
            var nodes = pc.Nodes = new List<Node>();

            // Important for downstream use (like sorting by circuit name) to leave Project.Circuits as an empty EntitySet
            pIE.Circuits = new EntitySet<Circuit>();

            // Circuits are projected with nested lambdas that also fill the nodes list and
            // pc.DesignSegments as side effects. AddRange enumerates them right here, so those
            // lists are complete once this statement ends.
            pIE.Circuits.AddRange(projectData.Circuits.Select(projCirc =>
            {
                // Each circuit stores CircuitID in both id and CircuitID. AnalysisType,
                // TemperatureControlType, ElectricalStandardsClass, CircuitConfiguration and
                // CircuitBreakerType are read without null checks and must be loaded.
                // Division/zone, group, TClass and ProcessFluid may be absent and then give null
                // IDs. The three child collections start as empty EntitySets and are filled in the
                // steps that follow.
                var circ = new Circuit
                {
                    id = projCirc.CircuitID,
                    CircuitID = projCirc.CircuitID,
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
                    ElectricalStandardsDivisionOrZoneID =
                                    projCirc.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID,
                    ElectricalStandardsGroupID = projCirc.ElectricalStandardsGroup?.ElectricalStandardsGroupID,
                    TClassID = projCirc.TClass?.TClassID,
                    ProcessFluidID = projCirc.ProcessFluid?.ProcessFluidID,
                    CircuitConfigurationID = projCirc.CircuitConfiguration.CircuitConfigurationID,
                    CircuitBreakerTypeID = projCirc.CircuitBreakerType.CircuitBreakerTypeID,
                    CircuitEquipmentCoordinates = new EntitySet<Common.ImportExportObjects.Models.CircuitEquipmentCoordinate>(),
                    CircuitReferenceDrawings = new EntitySet<Common.ImportExportObjects.Models.CircuitReferenceDrawing>(),
                    Connections = new EntitySet<Connection>()
                };

                // North, East and Elevation are copied as stored. CircuitEquipmentCoordinatesType
                // must be loaded on every coordinate because its ID is read without a null check.
                circ.CircuitEquipmentCoordinates.AddRange(projCirc.CircuitEquipmentCoordinates
                    .Select(projCec => new Common.ImportExportObjects.Models.CircuitEquipmentCoordinate
                    {
                        CircuitEquipmentCoordinatesID = projCec.CircuitEquipmentCoordinatesID,
                        CircuitEquipmentCoordinatesTypeID =
                                        projCec.CircuitEquipmentCoordinatesType.CircuitEquipmentCoordinatesTypeID,
                        East = projCec.East,
                        Elevation = projCec.Elevation,
                        HeaterNumber = projCec.HeaterNumber,
                        North = projCec.North,
                        UserTag = projCec.UserTag
                    }));

                // Per-circuit drawings use the same null-tolerant reads as the configuration
                // drawings above. A drawing that sits in both the circuit's collection and the
                // configuration's collection is exported once in each list.
                circ.CircuitReferenceDrawings.AddRange(projCirc.CircuitReferenceDrawings.Select(projCrd =>
                    new CircuitReferenceDrawing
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

                // Within each connection the order of steps matters: first the MIQ specification,
                // then segments, then the default MIQ specification, which may overwrite the
                // first, then components and finally the design connection.
                circ.Connections.AddRange(projCirc.Connections.Select(projConn =>
                {
                    // Each connection stores ConnectionID in both id and ConnectionID.
                    // InstallationMethod and ChemicalExposure must be loaded. A missing
                    // CableFamily gives a null CableFamilyID.
                    var conn = new Connection
                    {
                        id = projConn.ConnectionID,
                        ConnectionID = projConn.ConnectionID,
                        ConnectionName = projConn.ConnectionName,
                        ConnectionOrder = projConn.ConnectionOrder,
                        UserSpecifiedTraceRatio = projConn.UserSpecifiedTraceRatio,
                        NumberOfHeaterSets = projConn.NumberOfHeaterSets,
                        TraceRatioPerHeaterSet = projConn.TraceRatioPerHeaterSet,
                        IsParallelHeater = projConn.IsParallelHeater,
                        CableFamilyID = projConn.CableFamily?.CableFamilyID,
                        IsCableFamilyUserSelected = projConn.IsCableFamilyUserSelected,
                        IsChannelAboveCenterline = projConn.IsChannelAboveCenterline,
                        MaxExposureTemp = projConn.MaxExposureTemp,
                        MaxProductTemp = projConn.MaxProductTemp,
                        UseSameHeaterForAllSegments = projConn.UseSameHeaterForAllSegments,
                        ForceTESHColdLeads = projConn.ForceTESHColdLeads,
                        MaxIntermittentExposure = projConn.MaxIntermittentExposure,
                        InstallationMethodID = projConn.InstallationMethod.InstallationMethodID,
                        Wind = projConn.Wind,
                        MinAmbientTemp = projConn.MinAmbientTemp,
                        MaxAmbientTemp = projConn.MaxAmbientTemp,
                        StartUpAmbientTemp = projConn.StartUpAmbientTemp,
                        ChemicalExposureID = projConn.ChemicalExposure.ChemicalExposureID
                    };

                    #region Handle multiple one-to-one relationships (conditionally)

                    // Required lookups such as MIQColdLeadSize, MIQQuickDisconnect and Connection
                    // are dereferenced directly, while MIQMethodOfProtection is optional.
                    var projConnSpec = projConn.ConnectionMIQSpecification;

                    // Without a connection-specific specification, conn.ConnectionMIQSpecification
                    // is not set here. It can still be set by the default-specification step that
                    // runs after the segments.
                    if (projConnSpec != null)
                    {
                        // ConnectionID is read from the specification's own Connection navigation
                        // rather than from projConn, so that link must be loaded whenever a
                        // specification exists.
                        conn.ConnectionMIQSpecification = new ConnectionMIQSpecification
                        {
                            ColdLeadLength = projConnSpec.ColdLeadLength,
                            IsAttachmentMethodTieWire = projConnSpec.IsAttachmentMethodTieWire,
                            IsColdLeadLengthCustom = projConnSpec.IsColdLeadLengthCustom,
                            IsColdLeadLengthMetric = projConnSpec.IsColdLeadLengthMetric,
                            IsGlandThreadTypeMetric = projConnSpec.IsGlandThreadTypeMetric,
                            IsLaserWeld = projConnSpec.IsLaserWeld,
                            IsPullingEye = projConnSpec.IsPullingEye,
                            IsReverseGland = projConnSpec.IsReverseGland,
                            Notes = projConnSpec.Notes,
                            MIQColdLeadSizeID = projConnSpec.MIQColdLeadSize.MIQColdLeadSizeID,
                            MIQMethodOfProtectionID = projConnSpec.MIQMethodOfProtection?.MIQMethodOfProtectionID,
                            MIQQuickDisconnectID = projConnSpec.MIQQuickDisconnect.MIQQuickDisconnectID,
                            ConnectionID = projConnSpec.Connection.ConnectionID
                        };

                        // ConnectionMIQUsageMarkings is not initialised on this object in the
                        // shown code, unlike the default specification further down, which creates
                        // its own EntitySet.
                        conn.ConnectionMIQSpecification.ConnectionMIQUsageMarkings.AddRange(projConn
                            .ConnectionMIQSpecification.ConnectionMIQUsageMarkings
                            .Select(marking => new ConnectionMIQUsageMarking
                            {
                                ConnectionMIQUsageMarkingID = marking.ConnectionMIQUsageMarkingID,
                                MIQUsageMarkingID = marking.MIQUsageMarking.MIQUsageMarkingID
                            }));
                    }

                    #endregion

                    // Segments receives a new EntitySet before filling. The connection's exported
                    // segments are exactly projConn.Segments, in enumeration order.
                    conn.Segments = new EntitySet<Segment>();

                    // The segment lambda also appends to the shared nodes list. Because AddRange
                    // enumerates it immediately, a connection's nodes are already in pc.Nodes by
                    // the time the connection is returned.
                    conn.Segments.AddRange(projConn.Segments.Select(projSeg =>
                    {
                        // Each segment stores SegmentID in both id and SegmentID. InsulationSize,
                        // PipeTouchingInsulationDimension, PipeTouchingInsulationType, PipeSize,
                        // PipeType and WeatherBarrier must be loaded. Cable and the
                        // non-pipe-touching insulation dimension and type are optional and become
                        // null IDs when absent.
                        var seg = new Segment
                        {
                            id = projSeg.SegmentID,
                            SegmentID = projSeg.SegmentID,
                            AdditionalPowerRequired = projSeg.AdditionalPowerRequired,
                            Area = projSeg.Area,
                            CableID = projSeg.Cable?.CableID,
                            CustomerDrawingNumber = projSeg.CustomerDrawingNumber,
                            CustomerLineNumber = projSeg.CustomerLineNumber,
                            IsCableUserSelected = projSeg.IsCableUserSelected,
                            IsTemperatureSensingSegment = projSeg.IsTemperatureSensingSegment,
                            InsulationSizeID = projSeg.InsulationSize.InsulationSizeID,
                            MiscAllowance = projSeg.MiscAllowance,
                            Module = projSeg.Module,
                            SegmentName = projSeg.SegmentName,
                            PipeLength = projSeg.PipeLength,
                            PipeTouchingInsulationDimensionID =
                                            projSeg.PipeTouchingInsulationDimension.InsulationDimensionID,
                            PipeTouchingInsulationTypeID = projSeg.PipeTouchingInsulationType.InsulationTypeID,
                            NonPipeTouchingInsulationDimensionID =
                                            projSeg.NonPipeTouchingInsulationDimension?.InsulationDimensionID,
                            NonPipeTouchingInsulationTypeID = projSeg.NonPipeTouchingInsulationType?.InsulationTypeID,
                            PipeSizeID = projSeg.PipeSize.PipeSizeID,
                            PipeTypeID = projSeg.PipeType.PipeTypeID,
                            WeatherBarrierID = projSeg.WeatherBarrier.WeatherBarrierID,
                            SafetyFactor = projSeg.SafetyFactor,
                            Overvoltage = projSeg.Overvoltage,
                            TerminationAllowance = projSeg.TerminationAllowance,
                            WorkPackage = projSeg.WorkPackage,
                            TagNumber = projSeg.TagNumber,
                            SegmentOrder = projSeg.SegmentOrder,
                            ExternalReferenceNumber = projSeg.ExternalReferenceNumber,
                            DrawingNumber = projSeg.DrawingNumber,
                            DrawingRevision = projSeg.DrawingRevision,
                            DrawingSheet = projSeg.DrawingSheet,
                            DrawingSheets = projSeg.DrawingSheets,
                            SegmentHeatSinks = new EntitySet<SegmentHeatSink>(),
                            BillOfMaterialsEntries = new EntitySet<BillOfMaterialsEntry>(),
                            BillOfMaterialsSpecialEntries = new EntitySet<BillOfMaterialsSpecialEntry>()
                        };

                        // HeatSinkPipePropertyID prefers the loaded HeatSinkPipeProperty's ID and
                        // falls back to the stored foreign key, the same pattern used for
                        // selectable catalog parts.
                        seg.SegmentHeatSinks.AddRange(projSeg.SegmentHeatSinks.Select(projShs =>
                        {
                            // The export heat sink is built before its design child, so
                            // output.SegmentHeatSinkID is already set when the child copies it.
                            var output = new SegmentHeatSink
                            {
                                SegmentHeatSinkID = projShs.SegmentHeatSinkID,
                                HeatSinkPipePropertyID = projShs.HeatSinkPipeProperty?.HeatSinkPipePropertyID ??
                                                                   projShs.HeatSinkPipePropertyID,
                                Quantity = projShs.Quantity,
                                SupportSpacing = projShs.SupportSpacing,
                                AllocationMultiplier = projShs.AllocationMultiplier
                            };

                            #region Handle one-to-one DesignSegmentHeatSink

                            // The design heat sink keeps the source ID as id and is linked by the
                            // SegmentHeatSinkID copied from the parent.
                            if (projShs.DesignSegmentHeatSink != null)
                            {
                                var projDesignSegHeatSink = projShs.DesignSegmentHeatSink;

                                // AllocationPerHeatSink and HeatLossPerHeatSink are the values
                                // that the flat pass after the circuits copies again into
                                // pc.DesignSegmentHeatSinks.
                                var desSegHeatSink = new DesignSegmentHeatSink
                                {
                                    AllocationPerHeatSink = projDesignSegHeatSink.AllocationPerHeatSink,
                                    HeatLossPerHeatSink = projDesignSegHeatSink.HeatLossPerHeatSink,
                                    SegmentHeatSinkID = output.SegmentHeatSinkID,
                                    id = projDesignSegHeatSink.ID
                                };

                                // The design row is attached to the export heat sink. The flat
                                // DesignSegmentHeatSinks pass reads it from here, not from
                                // projShs.
                                output.DesignSegmentHeatSink = desSegHeatSink;
                            }

                            #endregion

                            return output;
                        }));

                        // Segment BOM entries are copied value by value. No segment ID is set on
                        // an entry, so its link to the segment comes only from being in
                        // seg.BillOfMaterialsEntries.
                        seg.BillOfMaterialsEntries.AddRange(projSeg.BillOfMaterialsEntries.Select(projBome =>
                            new BillOfMaterialsEntry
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
                            }));

                        // CustomConnector and SystemDefined are the only fields here that the
                        // ordinary segment BOM entries above do not carry. Like those entries,
                        // these have no segment ID set.
                        seg.BillOfMaterialsSpecialEntries.AddRange(projSeg.BillOfMaterialsSpecialEntries.Select(projBomse =>
                            new BillOfMaterialsSpecialEntry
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
                            }));

                        #region Handle multiple one-to-one relationships

                        // This nested design segment takes its SegmentID from the export segment.
                        // Its format arguments take DesignSegmentID from
                        // projDesignSegment.Segment, which must be loaded.
                        if (projSeg.DesignSegment != null)
                        {
                            var projDesignSegment = projSeg.DesignSegment;

                            // DesignError must be loaded, as it must be for design connections.
                            // SelectedCable is optional and gives a null SelectedCableID when
                            // absent.
                            var desSeg = new DesignSegment
                            {
                                DesignErrorID = projDesignSegment.DesignError.DesignErrorID,
                                DesignSegmentFormatArguments = new EntitySet<DesignSegmentFormatArgument>(),
                                HasDesignTemperatureValues = projDesignSegment.HasDesignTemperatureValues,
                                HeatLoss = projDesignSegment.HeatLoss,
                                MaxCableTemp = projDesignSegment.MaxCableTemp,
                                MaxPipeTemp = projDesignSegment.MaxPipeTemp,
                                OperatingCableTemp = projDesignSegment.OperatingCableTemp,
                                OperatingCableTempHigh = projDesignSegment.OperatingCableTempHigh,
                                OperatingPipeTemp = projDesignSegment.OperatingPipeTemp,
                                OperatingPipeTempHigh = projDesignSegment.OperatingPipeTempHigh,
                                PipeTouchingInsulationKValue = projDesignSegment.PipeTouchingInsulationKValue,
                                PipeTouchingInsulationMeanTemp = projDesignSegment.PipeTouchingInsulationMeanTemp,
                                PowerOutput = projDesignSegment.PowerOutput,
                                SegmentID = seg.SegmentID,
                                SelectedCableID = projDesignSegment.SelectedCable?.CableID,
                                TotalCable = projDesignSegment.TotalCable,
                                TraceRatioPerHeaterSet = projDesignSegment.TraceRatioPerHeaterSet,
                                ValveAllowance = projDesignSegment.ValveAllowance,
                                TerminationAllowance = projDesignSegment.TerminationAllowance,
                                SupportAllowance = projDesignSegment.SupportAllowance,
                                PumpAllowance = projDesignSegment.PumpAllowance,
                                FlangeAllowance = projDesignSegment.FlangeAllowance,
                                MiscellaneousAllowance = projDesignSegment.MiscellaneousAllowance,
                                AdditionalPowerAllowance = projDesignSegment.AdditionalPowerAllowance,
                                DesignSegmentHeaterSets = new EntitySet<DesignSegmentHeaterSet>()
                            };

                            // Each argument keeps its FormatPosition next to its FormatArgument.
                            // Positions are therefore carried by value rather than by the order of
                            // the set.
                            desSeg.DesignSegmentFormatArguments.AddRange(projDesignSegment.DesignSegmentFormatArguments.Select(x =>
                                new DesignSegmentFormatArgument
                                {
                                    FormatPosition = x.FormatPosition,
                                    FormatArgument = x.FormatArgument,
                                    DesignSegmentID = projDesignSegment.Segment.SegmentID,
                                    DesignSegmentFormatArgumentID = x.DesignSegmentFormatArgumentID
                                }));

                            // Heater set links copy DesignSegmentID from the source link row
                            // itself, not from the segment. This differs from the format arguments
                            // just above.
                            foreach (var x in projDesignSegment.DesignSegmentHeaterSets)
                            {
                                desSeg.DesignSegmentHeaterSets.Add(new DesignSegmentHeaterSet
                                {
                                    id = x.ID,
                                    DesignHeaterSetID = x.DesignHeaterSetID,
                                    DesignSegmentHeaterSetID = x.DesignSegmentHeaterSetID,
                                    DesignSegmentID = x.DesignSegmentID
                                });
                            }

                            foreach (var x in projDesignSegment.DesignSegmentMIQHeaters)
                            {
                                // DesignSegmentID is taken from the segment's ID property, unlike
                                // the format arguments above, which use SegmentID.
                                desSeg.DesignSegmentMIQHeaters.Add(new DesignSegmentMIQHeater
                                {
                                    DesignSegmentID = x.DesignSegment.Segment.ID,
                                    DesignMIQHeaterID = x.DesignMIQHeaterID,
                                    DesignSegmentMIQHeaterID = x.DesignSegmentMIQHeaterID,
                                    id = x.ID
                                });
                            }
                        }

                        // Only the node's ID goes onto the segment. The node itself goes into the
                        // shared list, where it may be duplicated until the deduplication at the
                        // end.
                        if (projSeg.NodeStart != null)
                        {
                            var projNodeStart = projSeg.NodeStart;

                            // NodeType must be loaded for every start node, because its ID is read
                            // without a null check.
                            var nodeStart = new Node
                            {
                                NodeID = projNodeStart.NodeID,
                                NodeTypeID = projNodeStart.NodeType.NodeTypeID,
                                XLocation = projNodeStart.XLocation,
                                YLocation = projNodeStart.YLocation
                            };

                            // The segment refers to its start node only by ID. Type and position
                            // travel on the Node object added to the shared list.
                            seg.NodeStartID = projNodeStart.NodeID;
                            nodes.Add(nodeStart);
                        }

                        if (projSeg.NodeEnd != null)
                        {
                            var projNodeEnd = projSeg.NodeEnd;

                            // End nodes follow the same rule. A segment with both nodes adds two
                            // entries, and one with neither adds none and leaves NodeStartID and
                            // NodeEndID untouched.
                            var nodeEnd = new Node
                            {
                                NodeID = projNodeEnd.NodeID,
                                NodeTypeID = projNodeEnd.NodeType.NodeTypeID,
                                XLocation = projNodeEnd.XLocation,
                                YLocation = projNodeEnd.YLocation
                            };

                            seg.NodeEndID = projNodeEnd.NodeID;
                            nodes.Add(nodeEnd);
                        }

                        #endregion

                        // The returned segment is added to conn.Segments by the enclosing
                        // AddRange, after its heat sinks, BOM entries and node IDs are set.
                        return seg;
                    }));

                    // When a default MIQ specification exists, it replaces any
                    // ConnectionMIQSpecification assigned above. The values are read from the
                    // default specification; it has no usage markings, so the connection's own
                    // are kept.
                    if (projConn.ConnectionDefaultMIQSpecification != null)
                    {
                        // The nested DefaultMIQSpecification must be loaded whenever the
                        // connection's default link exists. Unlike the specification above, the
                        // lookup IDs come from stored foreign-key fields, and ConnectionID is not
                        // set.
                        var defaultMiqSpec = projConn.ConnectionDefaultMIQSpecification.DefaultMIQSpecification;
                        var defaultConnSpec = new ConnectionMIQSpecification
                        {
                            IsAttachmentMethodTieWire = defaultMiqSpec.IsAttachmentMethodTieWire,
                            IsGlandThreadTypeMetric = defaultMiqSpec.IsGlandThreadTypeMetric,
                            IsLaserWeld = defaultMiqSpec.IsLaserWeld,
                            IsPullingEye = defaultMiqSpec.IsPullingEye,
                            IsReverseGland = defaultMiqSpec.IsReverseGland,
                            ColdLeadLength = defaultMiqSpec.ColdLeadLength,
                            MIQColdLeadSizeID = defaultMiqSpec.MIQColdLeadSizeID,
                            IsColdLeadLengthCustom = defaultMiqSpec.IsColdLeadLengthCustom,
                            IsColdLeadLengthMetric = defaultMiqSpec.IsColdLeadLengthMetric,
                            Notes = defaultMiqSpec.Notes,
                            MIQQuickDisconnectID = defaultMiqSpec.MIQQuickDisconnectID,
                            MIQMethodOfProtectionID = defaultMiqSpec.MIQMethodOfProtectionID,
                            ConnectionMIQUsageMarkings = new EntitySet<ConnectionMIQUsageMarking>()
                        };

                        // When projConn has no ConnectionMIQSpecification, the empty fallback list
                        // leaves the default specification with an empty
                        // ConnectionMIQUsageMarkings set. MIQUsageMarking must be loaded on each
                        // marking that is copied.
                        defaultConnSpec.ConnectionMIQUsageMarkings.AddRange((projConn.ConnectionMIQSpecification?.ConnectionMIQUsageMarkings
                            ?? new List<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking>()).Select(projCmum => new ConnectionMIQUsageMarking
                            {
                                ConnectionMIQUsageMarkingID = projCmum.ConnectionMIQUsageMarkingID,
                                MIQUsageMarkingID = projCmum.MIQUsageMarking.MIQUsageMarkingID
                            }));

                        // This assignment runs after the earlier one, so a connection with both
                        // sources ends up holding the default-based object.
                        conn.ConnectionMIQSpecification = defaultConnSpec;
                    }

                    // Each catalog-part ID prefers the selectable part's ID from the loaded
                    // navigation and falls back to the stored foreign key.
                    // DesignControllerSelectionResultID has no fallback and is null when the
                    // result is absent. ComponentControlTypeSelectionID and
                    // LocalControlTypeSelectionID are given the same expression and so receive the
                    // same value.
                    if (projConn.ConnectionComponent != null)
                    {
                        //Sensor, Local Control, Power (CatalogParts)
                        var connComp = new ConnectionComponent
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
                            IsUnderTheInsulationEndSealIncluded =
                                            projConn.ConnectionComponent.IsUnderTheInsulationEndSealIncluded,
                            LocalControlTag = projConn.ConnectionComponent.LocalControlTag,
                            LocalControlTag2 = projConn.ConnectionComponent.LocalControlTag2,
                            UseCustomProvidedComponents = projConn.ConnectionComponent.UseCustomProvidedComponents,
                            SpliceComponentCatalogPartID =
                                            projConn.ConnectionComponent.SpliceComponentCatalogPart
                                                ?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.SpliceComponentCatalogPartID,
                            TeeComponentCatalogPartID =
                                            projConn.ConnectionComponent.TeeComponentCatalogPart?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.TeeComponentCatalogPartID,
                            EndComponentCatalogPartID =
                                            projConn.ConnectionComponent.EndComponentCatalogPart?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.EndComponentCatalogPartID,
                            PowerComponentCatalogPartID =
                                            projConn.ConnectionComponent.PowerComponentCatalogPart?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.PowerComponentCatalogPartID,
                            DesignControllerSelectionResultID =
                                            projConn.ConnectionComponent.DesignControllerSelectionResult
                                                ?.DesignControllerSelectionResultID,
                            ControllerAsPowerComponent = projConn.ConnectionComponent.ControllerAsPowerComponent,
                            CatalogPartLocalControlID =
                                            projConn.ConnectionComponent.CatalogPartLocalControl?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.CatalogPartLocalControlID,
                            CatalogPartSensorID =
                                            projConn.ConnectionComponent.CatalogPartSensor?.SelectableCatalogPartID ??
                                            projConn.ConnectionComponent.CatalogPartSensorID,
                            ComponentControlTypeSelectionID =
                                            projConn.ConnectionComponent.ComponentControlTypeSelection
                                                ?.ComponentControlTypeSelectionID ??
                                            projConn.ConnectionComponent.LocalControlTypeSelectionID,
                            LocalControlTypeSelectionID =
                                            projConn.ConnectionComponent.ComponentControlTypeSelection
                                                ?.ComponentControlTypeSelectionID ??
                                            projConn.ConnectionComponent.LocalControlTypeSelectionID,
                            ConnectionID = conn.ConnectionID,
                            Connection = conn
                        };

                        // Tags are gathered into a new EntitySet, which is then assigned as a
                        // whole to the component rather than added to a collection already on
                        // connComp.
                        var tags = new EntitySet<ConnectionComponentTag>();

                        // ComponentType is dereferenced directly, so every tag must have one
                        // loaded.
                        tags.AddRange(projConn.ConnectionComponent.ConnectionComponentTags.Select(projCct =>
                            new ConnectionComponentTag
                            {
                                ConnectionComponentTagID = projCct.ConnectionComponentTagID,
                                Tag = projCct.Tag,
                                TagNumber = projCct.TagNumber,
                                ComponentTypeID = projCct.ComponentType.ComponentTypeID
                            }));

                        connComp.ConnectionComponentTags_ConnectionComponentID = tags;

                        // connComp.Connection points back to conn and conn.ConnectionComponent
                        // points to connComp, so the export graph holds a reference cycle between
                        // the connection and its component.
                        conn.ConnectionComponent = connComp;
                    }

                    if (projConn.ConnectionDefaultComponent != null)
                    {
                        // A new DefaultComponent is created per connection, and only IDs are
                        // copied into it, with no catalog part objects.
                        conn.ConnectionDefaultComponent = new DefaultComponent();
                        // DefaultComponentID comes from the nested DefaultComponent, so
                        // ConnectionDefaultComponent.DefaultComponent must be present whenever
                        // ConnectionDefaultComponent is.
                        conn.ConnectionDefaultComponent.DefaultComponentID =
                            projConn.ConnectionDefaultComponent.DefaultComponent.DefaultComponentID;

                        // Each catalog part that is absent gets a freshly generated Guid rather
                        // than Guid.Empty, so exporting the same project twice gives different IDs
                        // for missing parts.
                        conn.ConnectionDefaultComponent.EndComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.EndComponentCatalogPart != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.EndComponentCatalogPart
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // Unlike the connection component above, none of these catalog-part IDs
                        // falls back to a stored foreign-key field. Each is either the loaded
                        // part's SelectableCatalogPartID or a new Guid.
                        conn.ConnectionDefaultComponent.TeeComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.TeeComponentCatalogPart != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.TeeComponentCatalogPart
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // The power part follows the same rule: the loaded part's
                        // SelectableCatalogPartID, otherwise a new Guid.
                        conn.ConnectionDefaultComponent.PowerComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.PowerComponentCatalogPart != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.PowerComponentCatalogPart
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // The splice part follows the same rule, so each missing part on one
                        // connection gets its own distinct Guid.
                        conn.ConnectionDefaultComponent.SpliceComponentCatalogPartID = projConn.ConnectionDefaultComponent.DefaultComponent.SpliceComponentCatalogPart != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.SpliceComponentCatalogPart
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // SensorID reads CatalogPartSensor, and the next statement reads
                        // CatalogPartLocalControl. Both use the same fallback to a new Guid.
                        conn.ConnectionDefaultComponent.SensorID = projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartSensor != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartSensor
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // The local control part is the last Guid-valued field. Only the control
                        // type selection below uses a different fallback.
                        conn.ConnectionDefaultComponent.LocalControlID = projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartLocalControl != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.CatalogPartLocalControl
                                            .SelectableCatalogPartID
                                        : Guid.NewGuid();

                        // A missing control type selection is exported as 0.
                        conn.ConnectionDefaultComponent.LocalControlTypeSelectionID = projConn.ConnectionDefaultComponent.DefaultComponent.ComponentControlTypeSelection != null
                                        ? projConn.ConnectionDefaultComponent.DefaultComponent.ComponentControlTypeSelection
                                            .ComponentControlTypeSelectionID
                                        : 0;
                    }

                    if (projConn.DesignConnection != null)
                    {
                        var projDesignConn = projConn.DesignConnection;

                        // DesignError must be loaded for every design connection. id holds the
                        // source design connection's ID, which the heater sets below copy as their
                        // DesignConnectionID.
                        var desConn = new DesignConnection
                        {
                            ConnectionID = projConn.ConnectionID,
                            DesignErrorID = projDesignConn.DesignError.DesignErrorID,
                            id = projDesignConn.ID,
                            MaximumCurrent = projDesignConn.MaximumCurrent,
                            NumberOfPasses = projDesignConn.NumberOfPasses,
                            OperatingCurrent = projDesignConn.OperatingCurrent
                        };

                        desConn.DesignHeaterSets = new EntitySet<DesignHeaterSet>();

                        // Each heater set carries desConn.id as its DesignConnectionID, so it has
                        // to be built after desConn has been created.
                        foreach (var projHeaterSet in projDesignConn.DesignHeaterSets)
                        {
                            // Currents, length and watts are copied as stored. Nothing is
                            // recomputed from the MIQ heaters.
                            var heaterSet = new DesignHeaterSet
                            {
                                DesignHeaterSetID = projHeaterSet.DesignHeaterSetID,
                                DesignConnectionID = desConn.id,
                                CurrentBOW = projHeaterSet.CurrentBOW,
                                CurrentTOW = projHeaterSet.CurrentTOW,
                                HeaterSetName = projHeaterSet.HeaterSetName,
                                Length = projHeaterSet.Length,
                                MaximumCurrent = projHeaterSet.MaximumCurrent,
                                OperatingCurrent = projHeaterSet.OperatingCurrent,
                                OperatingWatts = projHeaterSet.OperatingWatts
                            };

                            heaterSet.DesignMIQHeaters = new EntitySet<DesignMIQHeater>();

                            // Cable and DesignHeaterSet must be loaded on every MIQ heater.
                            // DesignHeaterSetID is read from that navigation rather than from
                            // heaterSet.
                            heaterSet.DesignMIQHeaters.AddRange(projHeaterSet.DesignMIQHeaters
                                .Select(a => new DesignMIQHeater
                                {
                                    DesignMIQHeaterID = a.DesignMIQHeaterID,
                                    Length = a.Length,
                                    TagNumber = a.TagNumber,
                                    HeaterOrder = a.HeaterOrder,
                                    CableID = a.Cable.CableID,
                                    DesignHeaterSetID = a.DesignHeaterSet.DesignHeaterSetID
                                }));

                            if (projHeaterSet.DesignHeaterSetBreaker != null)
                            {
                                // Only BreakerID is copied, and Breaker must be loaded whenever
                                // the heater set has a breaker link.
                                heaterSet.DesignHeaterSetBreaker = new DesignHeaterSetBreaker
                                {
                                    BreakerID = projHeaterSet.DesignHeaterSetBreaker.Breaker.BreakerID
                                };
                            }

                            // Heater sets are added in source enumeration order, each already
                            // holding its MIQ heaters and optional breaker link.
                            desConn.DesignHeaterSets.Add(heaterSet);
                        }

                        // The design connection is attached only after all its heater sets exist.
                        // The later DesignConnections pass collects this same instance.
                        conn.DesignConnection = desConn;
                    }

                    // The finished connection is added to circ.Connections by the enclosing
                    // AddRange, carrying its segments, specification, components and design
                    // result.
                    return conn;
                }));

                if (projCirc.DesignCircuit != null)
                {
                    var projDesignCircuit = projCirc.DesignCircuit;

                    // CircuitID comes from the export circuit, while id is set later from the
                    // source design circuit's ID.
                    var desCirc = new DesignCircuit
                    {
                        CircuitID = projCirc.CircuitID,
                        CircuitOperatingLoad = projDesignCircuit.CircuitOperatingLoad
                    };

                    // DesignError, DesignExceptionLogEntry and DesignStatus are optional here,
                    // unlike on design segments and connections, where DesignError is dereferenced
                    // directly.
                    if (projDesignCircuit.DesignError != null)
                    {
                        desCirc.DesignErrorID = projDesignCircuit.DesignError.DesignErrorID;
                    }

                    // TraceOutput is copied whether or not the optional lookups around it are
                    // present.
                    desCirc.TraceOutput = projDesignCircuit.TraceOutput;

                    if (projDesignCircuit.DesignExceptionLogEntry != null)
                    {
                        // The exception log entry is linked through its LogEntryID.
                        desCirc.DesignExceptionLogEntryID = projDesignCircuit.DesignExceptionLogEntry.LogEntryID;
                    }

                    if (projDesignCircuit.DesignStatus != null)
                    {
                        desCirc.DesignStatusID = projDesignCircuit.DesignStatus.DesignStatusID;
                    }

                    desCirc.id = projDesignCircuit.ID;

                    if (projDesignCircuit.DesignCircuitBreaker != null)
                    {
                        // As with heater sets, only BreakerID is copied, and Breaker must be
                        // loaded whenever a design circuit breaker link exists.
                        desCirc.DesignCircuitBreaker = new DesignCircuitBreaker
                        {
                            BreakerID = projDesignCircuit.DesignCircuitBreaker.Breaker.BreakerID
                        };
                    }

                    // Circuits without a design result leave DesignCircuit unset. The later null
                    // filter then keeps them out of pc.DesignCircuits.
                    circ.DesignCircuit = desCirc;
                }

                //Calc Engine output is dependent upon the Segment objects in the track
                // So we need to create items by circuit -> connection -> + DesSeg -> Seg

                if (projCirc.DesignSegments != null)
                {
                    //A construct for later iteration.
                    var desSegments = projCirc.DesignSegments
                        .Select(ds =>
                        {
                            // DesignSegment.Segment and DesignError must both be loaded, since
                            // they are dereferenced without null checks.
                            var segIE = new DesignSegment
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
                                SelectedCableID = ds.SelectedCable?.CableID,
                                DesignSegmentFormatArguments = new EntitySet<DesignSegmentFormatArgument>()
                            };

                            // These flat format arguments carry no DesignSegmentID. They are
                            // linked only by belonging to segIE, which holds the SegmentID.
                            segIE.DesignSegmentFormatArguments.AddRange(ds.DesignSegmentFormatArguments.Select( x => new DesignSegmentFormatArgument
                            {
                                DesignSegmentFormatArgumentID = x.DesignSegmentFormatArgumentID,
                                FormatArgument = x.FormatArgument,
                                FormatPosition = x.FormatPosition
                            }));

                            segIE.DesignSegmentHeaterSets = new EntitySet<DesignSegmentHeaterSet>();

                            // DesignHeaterSetID prefers the loaded DesignHeaterSet's ID and falls
                            // back to the stored DesignHeaterSetID. DesignSegmentID prefers
                            // DesignSegment.Segment.SegmentID and falls back to the stored
                            // DesignSegmentID. DesignSegment itself must be loaded, since only its
                            // Segment is null-checked.
                            segIE.DesignSegmentHeaterSets.AddRange(ds.DesignSegmentHeaterSets.Select(x => new DesignSegmentHeaterSet
                            {
                                DesignHeaterSetID = x.DesignHeaterSet == null ? x.DesignHeaterSetID : x.DesignHeaterSet.DesignHeaterSetID,
                                DesignSegmentID = x.DesignSegment.Segment == null ? x.DesignSegmentID : x.DesignSegment.Segment.SegmentID,
                                DesignSegmentHeaterSetID = x.DesignSegmentHeaterSetID
                            }));

                            // DesignMIQHeaterID falls back to the stored ID, as in the heater set
                            // links above. A missing DesignSegment.Segment gives Guid.Empty for
                            // DesignSegmentID rather than a stored value.
                            segIE.DesignSegmentMIQHeaters.AddRange(ds.DesignSegmentMIQHeaters.Select(x => new DesignSegmentMIQHeater
                            {
                                DesignMIQHeaterID = x.DesignMIQHeater == null ? x.DesignMIQHeaterID : x.DesignMIQHeater.DesignMIQHeaterID,
                                DesignSegmentID = x.DesignSegment.Segment == null ? Guid.Empty : x.DesignSegment.Segment.SegmentID,
                                DesignSegmentMIQHeaterID = x.DesignSegmentMIQHeaterID
                            }));

                            return segIE;
                        });

                    // AddRange enumerates the lazy Select right here, while the circuit lambda is
                    // running. The design segments are therefore built in circuit order, alongside
                    // the segments they refer to by SegmentID.
                    pc.DesignSegments.AddRange(desSegments);
                }

                // Each circuit is returned only after its connections, design circuit and design
                // segments are built. pc.DesignSegments therefore grows circuit by circuit as
                // pIE.Circuits fills.
                return circ;
            }));

            // A new list replaces any earlier one on pc, so it holds only heat sink design rows
            // from the circuits exported above.
            pc.DesignSegmentHeatSinks = new List<DesignSegmentHeatSink>();

            // This runs after pIE.Circuits is filled and reads the heat sinks already mapped onto
            // the export segments, not the source entities. Heat sinks without a design result are
            // mapped to null and then filtered out, so the list holds only design rows. Each entry
            // is a fresh copy that keeps SegmentHeatSinkID but not id.
            pc.DesignSegmentHeatSinks.AddRange(pIE.Circuits
                .SelectMany(x => x.Connections
                    .SelectMany(y => y.Segments
                        .SelectMany(z => z.SegmentHeatSinks
                            .Select(a => a.DesignSegmentHeatSink == null
                                ? null
                                : new DesignSegmentHeatSink
                                {
                                    AllocationPerHeatSink = a.DesignSegmentHeatSink.AllocationPerHeatSink,
                                    HeatLossPerHeatSink = a.DesignSegmentHeatSink.HeatLossPerHeatSink,
                                    SegmentHeatSinkID = a.DesignSegmentHeatSink.SegmentHeatSinkID
                                })
                            .Where(o => o != null)))));

            // The list is created before the test below, so it is empty rather than null when no
            // segment has heat-up or cool-down points.
            pc.DesignSegmentHeatUpCoolDownPoints = new List<Common.ImportExportObjects.Models.DesignSegmentHeatUpCoolDownPoint>();

            // This walks the source project rather than pIE, keeping only segments that have a
            // design result. The query is lazy and is evaluated again by each Any() and by
            // AddRange below.
            var dsHcdPoints = projectData.Circuits
                .SelectMany(x => x.Connections, (_, y) => new { y })
                .SelectMany(c => c.y.Segments, (c, z) => new { z })
                .Select(s => s.z.DesignSegment)
                .Where(sd => sd != null);

            // A LINQ query is never null, so only the Any() test filters anything here. An empty
            // result leaves DesignSegmentHeatUpCoolDownPoints as the empty list created above.
            if (dsHcdPoints != null && dsHcdPoints.Any())
            {
                // Every point takes its DesignSegmentID from its parent's Segment, so each point
                // must be reachable through DesignSegment.Segment or the export throws.
                var hcdPoints = dsHcdPoints
                    .SelectMany(ds => ds.DesignSegmentHeatUpCoolDownPoints)
                    .Select(a => new Common.ImportExportObjects.Models.DesignSegmentHeatUpCoolDownPoint
                    {
                        DesignSegmentHeatUpCoolDownPointID = a.DesignSegmentHeatUpCoolDownPointID,
                        Temperature = a.Temperature,
                        Time = a.Time,
                        IsPhaseChangePoint = a.IsPhaseChangePoint,
                        DesignSegmentID = a.DesignSegment.Segment.SegmentID
                    });

                // The chain is lazy. Any() builds at most one point to test for emptiness, and
                // AddRange then enumerates the whole chain again from the source.
                if (hcdPoints.Any())
                {
                    pc.DesignSegmentHeatUpCoolDownPoints.AddRange(hcdPoints);
                }
            }

            // The list is created before filtering, so the container holds an empty list rather
            // than null when no circuit has a design result.
            pc.DesignCircuits = new List<DesignCircuit>();

            // This reuses the DesignCircuit objects already attached to the export circuits, not
            // copies. The same instances appear both under Project.Circuits and in
            // pc.DesignCircuits.
            var designCircuits = pIE.Circuits.Select(a => a.DesignCircuit).Where(dc => dc != null);

            //Ideally we would only check for Any() if needed, but this must be within the scope of pc; can't make call within
            if (designCircuits.Any())
            {
                // AddRange enumerates designCircuits again after Any(). Because the objects were
                // created during the circuit pass, both enumerations yield the same instances.
                pc.DesignCircuits.AddRange(designCircuits);
            }

            pc.DesignConnections = new List<DesignConnection>();

            // As with design circuits, the DesignConnection instances are shared between the
            // connections and pc.DesignConnections. Connections without a design result are
            // skipped.
            var designConnections = pIE.Circuits
                .SelectMany(a => a.Connections, (_, b) => b.DesignConnection)
                .Where(dc => dc != null);

            //Ideally we would only check for Any() if needed, but this must be within the scope of pc; can't make call within
            if (designConnections.Any())
            {
                // Connections are walked in circuit order and then connection order, so the list
                // follows the same order as the exported tree.
                pc.DesignConnections.AddRange(designConnections);
            }

            // Each segment adds its start and end nodes, so a node shared by two adjacent segments
            // is added twice. Grouping by NodeID and keeping the first entry leaves one node per
            // ID. For example, segments A(n1→n2) and B(n2→n3) add n1, n2, n2, n3, and this keeps
            // n1, n2, n3 in first-seen order.
            pc.Nodes = pc.Nodes
                .ToLookup(n => n.NodeID)
                .Select(n => n.First())
                .ToList();

            // The project is assigned last, after every collection derived from pIE.Circuits has
            // been filled.
            pc.Project = pIE;

            // The returned object is the same pc passed in, now holding Project, the reference
            // lists, the flat design lists and the deduplicated Nodes.
            return pc;
        }
    }
}
