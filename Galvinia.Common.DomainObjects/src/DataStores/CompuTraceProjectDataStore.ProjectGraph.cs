/*
 * Turns a flat list of loaded project objects into the data store's in-memory graph: one Project,
 * two optional singletons, and a dictionary per object kind keyed by an ID. The list is grouped
 * once by each object's runtime class name, and every field is then filled from its group. A kind
 * missing from the list therefore becomes an empty dictionary rather than null. Each call replaces
 * all of these fields with new collections, and selectable catalog parts are also merged with the
 * defaults held by _referenceDataStore, which must be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
    {
        #region public member
        #region interface ICompuTraceProjectDataStore implementation
        #region UpdateProjectGraph() - prepare datastore for the supplied project objects
        /// <summary>
        /// Any of these throws an exception: a Project count other than one, two objects of one
        /// kind sharing a key, a null key, or an object whose simple class name matches but whose
        /// type does not cast. Because fields are assigned in sequence, a throw can come after
        /// earlier fields have already been replaced.
        /// </summary>
        public void UpdateProjectGraph(List<IDataObjectsPropertyEvents> projectObjects)
        {
            // Grouping uses the unqualified runtime type name, so a subclass lands under its own
            // name and no query below picks it up; names matching no string here are ignored. A
            // missing name in an ILookup gives an empty sequence, not an error. Example: one
            // Project and two Node objects give _nodes two entries and _panels none.
            ILookup<string, IDataObjectsPropertyEvents> qrLookUp = projectObjects.ToLookup(o => o.GetType().Name);
            // Single requires exactly one Project; zero or several throw
            // InvalidOperationException.
            _project = qrLookUp["Project"].Cast<Project>().Single();
            // SingleOrDefault leaves the field null when no owner is supplied, but still throws if
            // two are.
            _projectOwner = qrLookUp["ProjectOwner"].Cast<ProjectOwner>().SingleOrDefault();
            _projectDefaultComponent = qrLookUp["ProjectDefaultComponent"].Cast<ProjectDefaultComponent>().SingleOrDefault();
            // Union drops parts that are equal by the class's own equality. A project part and a
            // default that share an ID without being equal both survive, and ToDictionary then
            // throws.
            _allSelectableCatalogParts = qrLookUp["SelectableCatalogPart"].Cast<SelectableCatalogPart>().Union(_referenceDataStore.DefaultSelectableCatalogPartDictionary.Values).Distinct().ToDictionary(o => o.SelectableCatalogPartID);
            _availableComponents = qrLookUp["AvailableComponent"].Cast<AvailableComponent>().ToDictionary(o => o.AvailableComponentID);
            _billOfMaterialsCustomEntries = qrLookUp["BillOfMaterialsCustomEntry"].Cast<BillOfMaterialsCustomEntry>().ToDictionary(o => o.BillOfMaterialsCustomEntryID);
            _billOfMaterialsEntries = qrLookUp["BillOfMaterialsEntry"].Cast<BillOfMaterialsEntry>().ToDictionary(o => o.BillOfMaterialsEntryID);
            _billOfMaterialsSpecialEntries = qrLookUp["BillOfMaterialsSpecialEntry"].Cast<BillOfMaterialsSpecialEntry>().ToDictionary(o => o.BillOfMaterialsSpecialEntryID);
            _breakers = qrLookUp["Breaker"].Cast<Breaker>().ToDictionary(o => o.BreakerID);
            _circuitEquipmentCoordinates = qrLookUp["CircuitEquipmentCoordinate"].Cast<CircuitEquipmentCoordinate>().ToDictionary(o => o.CircuitEquipmentCoordinatesID);
            // Several kinds here and below, such as circuit owners, connection components, design
            // circuits, design segments and panel owners, are keyed by the ID of the object they
            // belong to. So each circuit, connection, segment or panel may carry at most one of
            // each.
            _circuitOwners = qrLookUp["CircuitOwner"].Cast<CircuitOwner>().ToDictionary(o => o.CircuitID);

            // Drawings are read twice: this view keeps only those linked to a circuit, while
            // _projectReferenceDrawings below holds the whole group.
            IEnumerable<CircuitReferenceDrawing> qrCircuitReferenceDrawings = qrLookUp["CircuitReferenceDrawing"].Cast<CircuitReferenceDrawing>();
            _circuitReferenceDrawings = qrCircuitReferenceDrawings.Where(crd => crd.CircuitID != null).ToDictionary(o => o.CircuitReferenceDrawingID);
            _circuitReferences = qrLookUp["CircuitReference"].Cast<CircuitReference>().ToDictionary(o => o.CircuitReferenceID);
            _circuits = qrLookUp["Circuit"].Cast<Circuit>().ToDictionary(o => o.CircuitID);
            _connectionComponents = qrLookUp["ConnectionComponent"].Cast<ConnectionComponent>().ToDictionary(o => o.ConnectionID);
            _connectionComponentTags = qrLookUp["ConnectionComponentTag"].Cast<ConnectionComponentTag>().ToDictionary(o => o.ConnectionComponentTagID);
            _connectionDefaultComponents = qrLookUp["ConnectionDefaultComponent"].Cast<ConnectionDefaultComponent>().ToDictionary(o => o.ConnectionID);
            _connectionMIQSpecifications = qrLookUp["ConnectionMIQSpecification"].Cast<ConnectionMIQSpecification>().ToDictionary(o => o.ConnectionID);
            _connectionMIQUsageMarkings = qrLookUp["ConnectionMIQUsageMarking"].Cast<ConnectionMIQUsageMarking>().ToDictionary(o => o.ConnectionMIQUsageMarkingID);
            _connections = qrLookUp["Connection"].Cast<Connection>().ToDictionary(o => o.ConnectionID);
            _defaultComponents = qrLookUp["DefaultComponent"].Cast<DefaultComponent>().ToDictionary(o => o.DefaultComponentID);
            _defaultMIQSpecifications = qrLookUp["DefaultMIQSpecification"].Cast<DefaultMIQSpecification>().ToDictionary(o => o.DefaultMIQSpecificationID);
            _designCircuitBreakers = qrLookUp["DesignCircuitBreaker"].Cast<DesignCircuitBreaker>().ToDictionary(o => o.DesignCircuitBreakerID);
            _designCircuits = qrLookUp["DesignCircuit"].Cast<DesignCircuit>().ToDictionary(o => o.CircuitID);
            _designConnections = qrLookUp["DesignConnection"].Cast<DesignConnection>().ToDictionary(o => o.ConnectionID);
            _designHeaterSetBreakers = qrLookUp["DesignHeaterSetBreaker"].Cast<DesignHeaterSetBreaker>().ToDictionary(o => o.DesignHeaterSetBreakerID);
            _designHeaterSets = qrLookUp["DesignHeaterSet"].Cast<DesignHeaterSet>().ToDictionary(o => o.DesignHeaterSetID);
            _designMIQHeaters = qrLookUp["DesignMIQHeater"].Cast<DesignMIQHeater>().ToDictionary(o => o.DesignMIQHeaterID);
            _designSegmentFormatArguments = qrLookUp["DesignSegmentFormatArgument"].Cast<DesignSegmentFormatArgument>().ToDictionary(o => o.DesignSegmentFormatArgumentID);
            _designSegmentHeaterSets = qrLookUp["DesignSegmentHeaterSet"].Cast<DesignSegmentHeaterSet>().ToDictionary(o => o.DesignSegmentHeaterSetID);
            _designSegmentHeatSinks = qrLookUp["DesignSegmentHeatSink"].Cast<DesignSegmentHeatSink>().ToDictionary(o => o.SegmentHeatSinkID);
            _designSegmentHeatUpCoolDownPoints = qrLookUp["DesignSegmentHeatUpCoolDownPoint"].Cast<DesignSegmentHeatUpCoolDownPoint>().ToDictionary(o => o.DesignSegmentHeatUpCoolDownPointID);
            _designSegmentMIQHeaters = qrLookUp["DesignSegmentMIQHeater"].Cast<DesignSegmentMIQHeater>().ToDictionary(o => o.DesignSegmentMIQHeaterID);
            _designSegments = qrLookUp["DesignSegment"].Cast<DesignSegment>().ToDictionary(o => o.SegmentID);
            _externalLoadCircuitBreakers = qrLookUp["ExternalLoadCircuitBreaker"].Cast<ExternalLoadCircuitBreaker>().ToDictionary(o => o.ExternalLoadCircuitBreakerID);
            _externalLoadCircuitOwners = qrLookUp["ExternalLoadCircuitOwner"].Cast<ExternalLoadCircuitOwner>().ToDictionary(o => o.ExternalLoadCircuitID);
            _externalLoadCircuits = qrLookUp["ExternalLoadCircuit"].Cast<ExternalLoadCircuit>().ToDictionary(o => o.ExternalLoadCircuitID);
            _logEntries = qrLookUp["LogEntry"].Cast<LogEntry>().ToDictionary(o => o.LogEntryID);
            _miqCircuitOverrides = qrLookUp["MIQCircuitOverride"].Cast<MIQCircuitOverride>().ToDictionary(o => o.MIQCircuitOverrideID);
            _nodes = qrLookUp["Node"].Cast<Node>().ToDictionary(o => o.NodeID);
            _panelOwners = qrLookUp["PanelOwner"].Cast<PanelOwner>().ToDictionary(o => o.PanelID);
            _panels = qrLookUp["Panel"].Cast<Panel>().ToDictionary(o => o.PanelID);
            _projectCatalogPartExtraRequirements = qrLookUp["ProjectCatalogPartExtraRequirement"].Cast<ProjectCatalogPartExtraRequirement>().ToDictionary(o => o.ProjectCatalogPartExtraRequirementID);
            _projectDefaultTagNames = qrLookUp["ProjectDefaultTagName"].Cast<ProjectDefaultTagName>().ToDictionary(o => o.ProjectDefaultTagNameID);
            // Same group as above without the CircuitID filter, so every entry of
            // _circuitReferenceDrawings also appears here under the same key.
            _projectReferenceDrawings = qrLookUp["CircuitReferenceDrawing"].Cast<CircuitReferenceDrawing>().ToDictionary(o => o.CircuitReferenceDrawingID);
            _segmentHeatSinks = qrLookUp["SegmentHeatSink"].Cast<SegmentHeatSink>().ToDictionary(o => o.SegmentHeatSinkID);
            _segmentReferences = qrLookUp["SegmentReference"].Cast<SegmentReference>().ToDictionary(o => o.SegmentReferenceID);
            _segments = qrLookUp["Segment"].Cast<Segment>().ToDictionary(o => o.SegmentID);
            // Unlike _allSelectableCatalogParts, this holds only supplied parts with a ProjectID
            // and no reference defaults. Supplied parts with a null ProjectID appear only in the
            // combined dictionary.
            _selectableCatalogParts = qrLookUp["SelectableCatalogPart"].Cast<SelectableCatalogPart>().Where(o => o.ProjectID != null).ToDictionary(o => o.SelectableCatalogPartID);
        }
        #endregion UpdateProjectGraph() - prepare datastore for the supplied project objects
        #endregion interface ICompuTraceProjectDataStore implementation
        #endregion public member
    }
}
