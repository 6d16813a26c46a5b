/*
 * Converts a domain Project object graph into a linked graph of Entity Framework model entities.
 * The domain graph is flattened and grouped by runtime type name. DomainToData then maps each
 * group with AutoMapper to its entity type, and most groups are indexed by primary key. One
 * Parallel.Invoke pass wires navigation properties and foreign keys between those new entity
 * instances by matching IDs. Each action reads the shared dictionaries and builds any per-key
 * lookups it needs itself. The returned project entity is the root that reaches circuits, panels,
 * external load circuits, catalog parts and the other collections attached in the final Project
 * action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using EF = Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Holds the extension conversion from a domain Project to its entity graph, plus the mapping
    /// helper that produces every entity set it links.
    /// </summary>
    public static class CompuTraceProjectConverter
    {
        /// <summary>
        /// Links are matched only by ID within the flattened graph, so a foreign key that names an
        /// object outside it leaves that navigation property as the mapper set it, except in the
        /// few branches that index without a check. Failures surface as InvalidOperationException
        /// from Single, ArgumentException from ToDictionary on a duplicate key, or an
        /// AggregateException from the linking pass.
        /// </summary>
        public static EF.Project ToEntity(this Project project)
        {
            // Flattens the object graph and then creates lookup by type
            var projectGraphLookup = project.FlattenObjectGraph().Values.ToLookup(o => o.GetType().Name);

            // Exactly one project is required: an empty graph or a second Project object makes
            // Single throw before any linking starts.
            var ef_project = DomainToData<EF.Project, Project>(projectGraphLookup).Single();

            // SingleOrDefault yields null when the graph has no owner, which the ProjectOwner and
            // Project actions allow for; two owners throw.
            var ef_ProjectOwner = DomainToData<EF.ProjectOwner, ProjectOwner>(projectGraphLookup).SingleOrDefault();

            // Also null when absent; both actions that touch it check for null first.
            var ef_ProjectDefaultComponent = DomainToData<EF.ProjectDefaultComponent, ProjectDefaultComponent>(projectGraphLookup).SingleOrDefault();

            // From here on each set is keyed by its ID, so every later link is a constant-time
            // lookup. For example, two available components both mapped with ID 7 make
            // ToDictionary throw ArgumentException here rather than keep one of them.
            var ef_AvailableComponent = DomainToData<EF.AvailableComponent, AvailableComponent>(projectGraphLookup).ToDictionary(o => o.AvailableComponentID);

            var ef_BillOfMaterialsCustomEntry = DomainToData<EF.BillOfMaterialsCustomEntry, BillOfMaterialsCustomEntry>(projectGraphLookup).ToDictionary(o => o.BillOfMaterialsCustomEntryID);

            // Bill-of-materials entries and special entries are keyed by their own IDs and are
            // later grouped by SegmentID for the Segment action.
            var ef_BillOfMaterialsEntry = DomainToData<EF.BillOfMaterialsEntry, BillOfMaterialsEntry>(projectGraphLookup).ToDictionary(o => o.BillOfMaterialsEntryID);

            var ef_BillOfMaterialsExternalLoadEntry = DomainToData<EF.BillOfMaterialsExternalLoadEntry, BillOfMaterialsExternalLoadEntry>(projectGraphLookup).ToDictionary(o => o.BillOfMaterialsExternalLoadEntryID);

            var ef_BillOfMaterialsSpecialEntry = DomainToData<EF.BillOfMaterialsSpecialEntry, BillOfMaterialsSpecialEntry>(projectGraphLookup).ToDictionary(o => o.BillOfMaterialsSpecialEntryID); 

            var ef_Breaker = DomainToData<EF.Breaker, Breaker>(projectGraphLookup).ToDictionary(o => o.BreakerID);

            var ef_Circuit_CircuitEquipmentCoordinate = DomainToData<EF.CircuitEquipmentCoordinate, CircuitEquipmentCoordinate>(projectGraphLookup).ToDictionary(o => o.CircuitEquipmentCoordinatesID);

            // Owners are keyed by CircuitID rather than an owner ID, so a circuit has at most one
            // owner and the Circuit action finds it by the circuit's own ID.
            var ef_Circuit_CircuitOwner = DomainToData<EF.CircuitOwner, CircuitOwner>(projectGraphLookup).ToDictionary(o => o.CircuitID);

            // These drawing entities are the ones attached to circuits and to the project's
            // CircuitReferenceDrawings collection.
            var ef_Circuit_CircuitReferenceDrawing = DomainToData<EF.CircuitReferenceDrawing, CircuitReferenceDrawing>(projectGraphLookup).ToDictionary(o => o.CircuitReferenceDrawingID);

            var ef_Circuit_CircuitReference = DomainToData<EF.CircuitReference, CircuitReference>(projectGraphLookup).ToDictionary(o => o.CircuitReferenceID);

            // Circuits are the hub for overrides, references, coordinates, drawings, design
            // circuits and connections, all of which resolve against this CircuitID key.
            var ef_Circuit = DomainToData<EF.Circuit, Circuit>(projectGraphLookup).ToDictionary(o => o.CircuitID);

            // Keyed by ConnectionID, so a connection has at most one component record, and a tag's
            // ConnectionComponentID is matched against this connection ID.
            var ef_Connection_ConnectionComponent = DomainToData<EF.ConnectionComponent, ConnectionComponent>(projectGraphLookup).ToDictionary(o => o.ConnectionID); 

            var ef_Connection_ConnectionComponentTag = DomainToData<EF.ConnectionComponentTag, ConnectionComponentTag>(projectGraphLookup).ToDictionary(o => o.ConnectionComponentTagID); 

            // Default components and MIQ specifications are likewise one per connection and keyed
            // by ConnectionID; a second row for the same connection throws.
            var ef_Connection_ConnectionDefaultComponent = DomainToData<EF.ConnectionDefaultComponent, ConnectionDefaultComponent>(projectGraphLookup).ToDictionary(o => o.ConnectionID);

            var ef_Connection_ConnectionMIQSpecification = DomainToData<EF.ConnectionMIQSpecification, ConnectionMIQSpecification>(projectGraphLookup).ToDictionary(o => o.ConnectionID); 

            var ef_Connection_ConnectionMIQUsageMarking = DomainToData<EF.ConnectionMIQUsageMarking, ConnectionMIQUsageMarking>(projectGraphLookup).ToDictionary(o => o.ConnectionMIQUsageMarkingID); 

            // Connections resolve their circuit, segments and per-connection records through this
            // ConnectionID key.
            var ef_Connection = DomainToData<EF.Connection, Connection>(projectGraphLookup).ToDictionary(o => o.ConnectionID); 

            var ef_DefaultComponent = DomainToData<EF.DefaultComponent, DefaultComponent>(projectGraphLookup).ToDictionary(o => o.DefaultComponentID); 

            var ef_Circuit_DesignCircuitBreaker = DomainToData<EF.DesignCircuitBreaker, DesignCircuitBreaker>(projectGraphLookup).ToDictionary(o => o.DesignCircuitBreakerID);

            // Design circuits share their circuit's key: a design circuit breaker's
            // DesignCircuitID and a circuit's CircuitID both resolve against this CircuitID
            // dictionary.
            var ef_Circuit_DesignCircuit = DomainToData<EF.DesignCircuit, DesignCircuit>(projectGraphLookup).ToDictionary(o => o.CircuitID);

            // Design connections are keyed by ConnectionID; a heater set's DesignConnectionID is
            // looked up against that key.
            var ef_Connection_DesignConnection = DomainToData<EF.DesignConnection, DesignConnection>(projectGraphLookup).ToDictionary(o => o.ConnectionID); 

            var ef_Circuit_DesignHeaterSetBreaker = DomainToData<EF.DesignHeaterSetBreaker, DesignHeaterSetBreaker>(projectGraphLookup).ToDictionary(o => o.DesignHeaterSetBreakerID);

            var ef_Circuit_DesignHeaterSet = DomainToData<EF.DesignHeaterSet, DesignHeaterSet>(projectGraphLookup).ToDictionary(o => o.DesignHeaterSetID); 
                
            var ef_Circuit_DesignMIQHeater = DomainToData<EF.DesignMIQHeater , DesignMIQHeater>(projectGraphLookup).ToDictionary(o => o.DesignMIQHeaterID); 
                
            var ef_Circuit_DesignSegmentFormatArgument = DomainToData<EF.DesignSegmentFormatArgument, DesignSegmentFormatArgument>(projectGraphLookup).ToDictionary(o => o.DesignSegmentFormatArgumentID);

            var ef_Circuit_DesignSegmentHeaterSet = DomainToData<EF.DesignSegmentHeaterSet, DesignSegmentHeaterSet>(projectGraphLookup).ToDictionary(o => o.DesignSegmentHeaterSetID);

            // Keyed by SegmentHeatSinkID, so each segment heat sink has at most one design heat
            // sink, found by the heat sink's own ID.
            var ef_Circuit_DesignSegmentHeatSink = DomainToData<EF.DesignSegmentHeatSink, DesignSegmentHeatSink>(projectGraphLookup).ToDictionary(o => o.SegmentHeatSinkID);

            var ef_Circuit_DesignSegmentHeatUpCoolDownPoint = DomainToData<EF.DesignSegmentHeatUpCoolDownPoint, DesignSegmentHeatUpCoolDownPoint>(projectGraphLookup).ToDictionary(o => o.DesignSegmentHeatUpCoolDownPointID);

            var ef_Circuit_DesignSegmentMIQHeater = DomainToData<EF.DesignSegmentMIQHeater, DesignSegmentMIQHeater>(projectGraphLookup).ToDictionary(o => o.DesignSegmentMIQHeaterID);

            // Keyed by SegmentID: a design segment carries its segment's ID, and child rows'
            // DesignSegmentID values are matched against it.
            var ef_Circuit_DesignSegment = DomainToData<EF.DesignSegment, DesignSegment>(projectGraphLookup).ToDictionary(o => o.SegmentID);

            var ef_ExternalLoadCircuitBreaker = DomainToData<EF.ExternalLoadCircuitBreaker, ExternalLoadCircuitBreaker>(projectGraphLookup).ToDictionary(o => o.ExternalLoadCircuitBreakerID);
            
            // One owner per external load circuit, keyed by the circuit's ID.
            var ef_ExternalLoadCircuitOwner = DomainToData<EF.ExternalLoadCircuitOwner, ExternalLoadCircuitOwner>(projectGraphLookup).ToDictionary(o => o.ExternalLoadCircuitID);

            var ef_ExternalLoadCircuit = DomainToData<EF.ExternalLoadCircuit, ExternalLoadCircuit>(projectGraphLookup).ToDictionary(o => o.ExternalLoadCircuitID);

            // Log entries are only referenced by design circuits, through their optional exception
            // log entry ID.
            var ef_LogEntry = DomainToData<EF.LogEntry, LogEntry>(projectGraphLookup).ToDictionary(o => o.LogEntryID);

            var ef_Circuit_MIQCircuitOverride = DomainToData<EF.MIQCircuitOverride, MIQCircuitOverride>(projectGraphLookup).ToDictionary(o => o.MIQCircuitOverrideID);

            var ef_Node = DomainToData<EF.Node, Node>(projectGraphLookup).ToDictionary(o => o.NodeID); 

            // One owner per panel, keyed by PanelID.
            var ef_Panel_PanelOwner = DomainToData<EF.PanelOwner, PanelOwner>(projectGraphLookup).ToDictionary(o => o.PanelID);

            var ef_Panel = DomainToData<EF.Panel, Panel>(projectGraphLookup).ToDictionary(o => o.PanelID);

            var ef_ProjectCatalogPartExtraRequirement = DomainToData<EF.ProjectCatalogPartExtraRequirement, ProjectCatalogPartExtraRequirement>(projectGraphLookup).ToDictionary(o => o.ProjectCatalogPartExtraRequirementID);

            var ef_ProjectDefaultTagName = DomainToData<EF.ProjectDefaultTagName, ProjectDefaultTagName>(projectGraphLookup).ToDictionary(o => o.ProjectDefaultTagNameID);

            // Maps the same domain CircuitReferenceDrawing objects a second time, producing a
            // separate set of entity instances with the same IDs; only the set from the earlier
            // mapping is attached to circuits and to the project's collection.
            var ef_ProjectReferenceDrawing = DomainToData<EF.CircuitReferenceDrawing, CircuitReferenceDrawing>(projectGraphLookup).ToDictionary(o => o.CircuitReferenceDrawingID);

            var ef_SegmentHeatSink = DomainToData<EF.SegmentHeatSink, SegmentHeatSink>(projectGraphLookup).ToDictionary(o => o.SegmentHeatSinkID);

            var ef_SegmentReference = DomainToData<EF.SegmentReference, SegmentReference>(projectGraphLookup).ToDictionary(o => o.SegmentReferenceID);

            // Segments are keyed by SegmentID, the same key used for design segments,
            // bill-of-materials entries and heat sinks.
            var ef_Segment = DomainToData<EF.Segment, Segment>(projectGraphLookup).ToDictionary(o => o.SegmentID);
            
            // Only catalog parts with a ProjectID value are kept, so a component, requirement or
            // available component whose part ID names a part without one finds no match and keeps
            // its mapped navigation.
            var ef_SelectableCatalogPart = DomainToData<EF.SelectableCatalogPart, SelectableCatalogPart>(projectGraphLookup).Where(o=>o.ProjectID.HasValue).ToDictionary(o => o.SelectableCatalogPartID);
            
            // Runs all linking actions concurrently and returns only after every one has finished;
            // if any throw, Parallel.Invoke raises an AggregateException once the rest complete.
            // The dictionaries are only read here, and links are object references, so no action
            // depends on another having run first. Properties set by one action are visible
            // through any reference once the call returns. Keep each property written by a single
            // action, since two actions writing the same object would race.
            Parallel.Invoke(new List<Action> {
            // Start data relationship assignment here
           () => {
               // Groups segment MIQ heater rows by the heater they belong to, so each heater gets
               // its list in one pass instead of scanning the whole set per heater.
               var dic = ef_Circuit_DesignSegmentMIQHeater.Values.ToLookup(o => o.DesignMIQHeaterID);
               // DesignMIQHeater
               foreach (var item in ef_Circuit_DesignMIQHeater.Values)
               {
                   // A heater whose DesignHeaterSetID has no match keeps its mapped
                   // DesignHeaterSet; the same ContainsKey guard repeats through the actions
                   // below.
                   if (ef_Circuit_DesignHeaterSet.ContainsKey(item.DesignHeaterSetID))
                       item.DesignHeaterSet = ef_Circuit_DesignHeaterSet[item.DesignHeaterSetID];
                   // ToList copies the group, so each heater owns a fresh list; heaters with no
                   // segment rows keep whatever collection the mapper gave them.
                   if (dic.Contains(item.DesignMIQHeaterID))
                       item.DesignSegmentMIQHeaters = dic[item.DesignMIQHeaterID].ToList();
               }
           }, () => {
               // DesignSegmentMIQHeater
               foreach (var item in ef_Circuit_DesignSegmentMIQHeater.Values)
               {
                   // DesignSegmentID is resolved against the design segment dictionary, which is
                   // keyed by SegmentID.
                   if (ef_Circuit_DesignSegment.ContainsKey(item.DesignSegmentID))
                       item.DesignSegment = ef_Circuit_DesignSegment[item.DesignSegmentID];
                   // Sets the single-heater side of the link that the DesignMIQHeater action fills
                   // as a list.
                   if (ef_Circuit_DesignMIQHeater.ContainsKey(item.DesignMIQHeaterID))
                       item.DesignMIQHeater= ef_Circuit_DesignMIQHeater[item.DesignMIQHeaterID];
               }
           }, () => {
               // DesignSegmentHeatUpCoolDownPoint
               foreach (var item in ef_Circuit_DesignSegmentHeatUpCoolDownPoint.Values)
               {
                   // Heat-up and cool-down points attach to their design segment; the
                   // DesignSegment action builds the matching list.
                   if (ef_Circuit_DesignSegment.ContainsKey(item.DesignSegmentID))
                       item.DesignSegment = ef_Circuit_DesignSegment[item.DesignSegmentID];
               }
           }, () => {
               // DesignSegmentFormatArgument
               foreach (var item in ef_Circuit_DesignSegmentFormatArgument.Values)
               {
                   // Format arguments resolve their design segment the same way, by
                   // DesignSegmentID against the SegmentID key.
                   if (ef_Circuit_DesignSegment.ContainsKey(item.DesignSegmentID))
                       item.DesignSegment = ef_Circuit_DesignSegment[item.DesignSegmentID];
               }
           }, () => {
               // DesignSegmentHeaterSet
               foreach (var item in ef_Circuit_DesignSegmentHeaterSet.Values)
               {
                   // A heater-set row links both its design segment and its heater set; the
                   // DesignSegment and DesignHeaterSet actions fill the matching lists from the
                   // other side.
                   if (ef_Circuit_DesignSegment.ContainsKey(item.DesignSegmentID))
                       item.DesignSegment = ef_Circuit_DesignSegment[item.DesignSegmentID];
                   if (ef_Circuit_DesignHeaterSet.ContainsKey(item.DesignHeaterSetID))
                       item.DesignHeaterSet = ef_Circuit_DesignHeaterSet[item.DesignHeaterSetID];
               }
           }, () =>{
               // BillOfMaterialsEntry
               foreach (var item in ef_BillOfMaterialsEntry.Values)
               {
                   // Entries point to their segment here, while the Segment action groups the same
                   // entries under each segment.
                   if (ef_Segment.ContainsKey(item.SegmentID))
                       item.Segment = ef_Segment[item.SegmentID];
               }
           }, () =>{
               // BillOfMaterialsSpecialEntry
               foreach (var item in ef_BillOfMaterialsSpecialEntry.Values)
               {
                   if (ef_Segment.ContainsKey(item.SegmentID))
                       item.Segment = ef_Segment[item.SegmentID];
               }
           }, () =>{
               // DesignSegmentHeatSink
               foreach (var item in ef_Circuit_DesignSegmentHeatSink.Values)
               {
                   // Resolves by the design heat sink's own SegmentHeatSinkID, which is also the
                   // key of the segment heat sink it belongs to.
                   if (ef_SegmentHeatSink.ContainsKey(item.SegmentHeatSinkID))
                       item.SegmentHeatSink = ef_SegmentHeatSink[item.SegmentHeatSinkID];
               }
           }, () =>{
               // SegmentHeatSink
               foreach (var item in ef_SegmentHeatSink.Values)
               {
                   if (ef_Segment.ContainsKey(item.SegmentID))
                       item.Segment = ef_Segment[item.SegmentID];
                   // The heat sink's own ID finds its one design heat sink, since both
                   // dictionaries share that key.
                   if (ef_Circuit_DesignSegmentHeatSink.ContainsKey(item.SegmentHeatSinkID))
                       item.DesignSegmentHeatSink = ef_Circuit_DesignSegmentHeatSink[item.SegmentHeatSinkID];
               }
           }, () => {
               // DesignSegment
               var desigSegmentFormatArgumentLookup = ef_Circuit_DesignSegmentFormatArgument.Values.ToLookup(o => o.DesignSegmentID);
               // These lookups are keyed by DesignSegmentID but queried below with the design
               // segment's SegmentID, because design segments are stored under SegmentID. For
               // example, a format argument with DesignSegmentID 12 lands on the design segment
               // whose SegmentID is 12.
               var designSegmentHeaterSetLookup = ef_Circuit_DesignSegmentHeaterSet.Values.ToLookup(o => o.DesignSegmentID);
               var designSegmentHeatUpCoolDownPointLookup = ef_Circuit_DesignSegmentHeatUpCoolDownPoint.Values.ToLookup(o => o.DesignSegmentID);
               var desigSegmentMIQHeaterLookup = ef_Circuit_DesignSegmentMIQHeater.Values.ToLookup(o => o.DesignSegmentID);
               foreach (var item in ef_Circuit_DesignSegment.Values)
               {
                   // Links back to the plain segment sharing the same SegmentID.
                   if (ef_Segment.ContainsKey(item.SegmentID))
                       item.Segment = ef_Segment[item.SegmentID];
                   if (desigSegmentFormatArgumentLookup.Contains(item.SegmentID))
                       item.DesignSegmentFormatArguments = desigSegmentFormatArgumentLookup[item.SegmentID].ToList();
                   if (designSegmentHeaterSetLookup.Contains(item.SegmentID))
                       item.DesignSegmentHeaterSets = designSegmentHeaterSetLookup[item.SegmentID].ToList();
                   if (designSegmentHeatUpCoolDownPointLookup.Contains(item.SegmentID))
                       item.DesignSegmentHeatUpCoolDownPoints = designSegmentHeatUpCoolDownPointLookup[item.SegmentID].ToList();
                   if (desigSegmentMIQHeaterLookup.Contains(item.SegmentID))
                       item.DesignSegmentMIQHeaters = desigSegmentMIQHeaterLookup[item.SegmentID].ToList();
               }
           }, () =>{
               // ConnectionComponentTag
               foreach (var item in ef_Connection_ConnectionComponentTag.Values)
               {
                   // ConnectionComponentID is matched against the component's ConnectionID key.
                   if (ef_Connection_ConnectionComponent.ContainsKey(item.ConnectionComponentID))
                       item.ConnectionComponent = ef_Connection_ConnectionComponent[item.ConnectionComponentID];
               }
           }, () =>{
               // ConnectionMIQSpecification
               var ef_ConnectionMIQUsageMarkingLookup = ef_Connection_ConnectionMIQUsageMarking.Values.ToLookup(o => o.ConnectionID);
               // Usage markings are grouped by ConnectionID and attached to that connection's
               // specification, since specifications are one per connection.
               foreach (var item in ef_Connection_ConnectionMIQSpecification.Values)
               {
                   if (ef_Connection.ContainsKey(item.ConnectionID))
                       item.Connection = ef_Connection[item.ConnectionID];
                   if (ef_ConnectionMIQUsageMarkingLookup.Contains(item.ConnectionID))
                       item.ConnectionMIQUsageMarkings = ef_ConnectionMIQUsageMarkingLookup[item.ConnectionID].ToList(); 
               }
           }, () => {
               // Skips both the project link and the default-component link when the graph has no
               // ProjectDefaultComponent.
               if (ef_ProjectDefaultComponent != null)
               {
                   ef_ProjectDefaultComponent.Project = ef_project;
                   // Overwrites the mapped ProjectID with the root project's, keeping the foreign
                   // key consistent with the reference just set.
                   ef_ProjectDefaultComponent.ProjectID = ef_project.ProjectID;
               }
               // ProjectDefaultComponent
                if (ef_ProjectDefaultComponent != null && ef_DefaultComponent.ContainsKey(ef_ProjectDefaultComponent.DefaultComponentID))
                    ef_ProjectDefaultComponent.DefaultComponent = ef_DefaultComponent[ef_ProjectDefaultComponent.DefaultComponentID];
           }, () => {
               // DefaultComponent
               var ef_ConnectionDefaultComponentLookup = ef_Connection_ConnectionDefaultComponent.Values.ToLookup(o => o.DefaultComponentID);
               // Each nullable catalog part ID resolves only when it has a value and names a kept
               // catalog part.
               foreach (var item in ef_DefaultComponent.Values)
               {
                   // The numbered SelectableCatalogPart slots map by role in this order: local
                   // control, end component, power, splice, tee, sensor. The ConnectionComponent
                   // action uses a different order, so each entity's slot order must be kept as
                   // written.
                   if (item.LocalControlID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.LocalControlID.Value))
                       item.SelectableCatalogPart = ef_SelectableCatalogPart[item.LocalControlID.Value];
                   if (item.EndComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.EndComponentCatalogPartID.Value))
                       item.SelectableCatalogPart1 = ef_SelectableCatalogPart[item.EndComponentCatalogPartID.Value];
                   if (item.PowerComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.PowerComponentCatalogPartID.Value))
                       item.SelectableCatalogPart2 = ef_SelectableCatalogPart[item.PowerComponentCatalogPartID.Value];
                   if (item.SpliceComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.SpliceComponentCatalogPartID.Value))
                       item.SelectableCatalogPart3 = ef_SelectableCatalogPart[item.SpliceComponentCatalogPartID.Value];
                   if (item.TeeComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.TeeComponentCatalogPartID.Value))
                       item.SelectableCatalogPart4 = ef_SelectableCatalogPart[item.TeeComponentCatalogPartID.Value];
                   if (item.SensorID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.SensorID.Value))
                       item.SelectableCatalogPart5 = ef_SelectableCatalogPart[item.SensorID.Value];
                   // Connection default-component rows are grouped by DefaultComponentID, so each
                   // default component lists the connections that use it.
                   if (ef_ConnectionDefaultComponentLookup.Contains(item.DefaultComponentID))
                       item.ConnectionDefaultComponents = ef_ConnectionDefaultComponentLookup[item.DefaultComponentID].ToList();
                   // Adds to the existing collection rather than replacing it, so
                   // ProjectDefaultComponents must already be non-null on the mapped entity. At
                   // most one item matches, since the graph holds at most one
                   // ProjectDefaultComponent.
                   if (ef_ProjectDefaultComponent != null && ef_ProjectDefaultComponent.DefaultComponentID == item.DefaultComponentID)
                       item.ProjectDefaultComponents.Add(ef_ProjectDefaultComponent);
               }
           }, () => {
               // DesignHeaterSet
               var designHeaterSetBreakerLookup = ef_Circuit_DesignHeaterSetBreaker.Values.ToLookup(o => o.DesignHeaterSetID);
               // Three lookups grouped by DesignHeaterSetID give each heater set its breakers, MIQ
               // heaters and segment rows in a single pass.
               var designMIQHeaterLookup = ef_Circuit_DesignMIQHeater.Values.ToLookup(o => o.DesignHeaterSetID);
               var designSegmentDesignSegmentHeaterSetsLookup = ef_Circuit_DesignSegmentHeaterSet.Values.ToLookup(o => o.DesignHeaterSetID);
               foreach (var item in ef_Circuit_DesignHeaterSet.Values)
               {
                   // DesignConnectionID is matched against design connections, which are keyed by
                   // ConnectionID.
                   if (ef_Connection_DesignConnection.ContainsKey(item.DesignConnectionID))
                       item.DesignConnection = ef_Connection_DesignConnection[item.DesignConnectionID];
                   if(designHeaterSetBreakerLookup.Contains(item.DesignHeaterSetID))
                       item.DesignHeaterSetBreakers = designHeaterSetBreakerLookup[item.DesignHeaterSetID].ToList();
                   if (designMIQHeaterLookup.Contains(item.DesignHeaterSetID))
                       item.DesignMIQHeaters = designMIQHeaterLookup[item.DesignHeaterSetID].ToList();
                   if(designSegmentDesignSegmentHeaterSetsLookup.Contains(item.DesignHeaterSetID))
                       item.DesignSegmentHeaterSets = designSegmentDesignSegmentHeaterSetsLookup[item.DesignHeaterSetID].ToList();
               }
           }, () => {
               // DesignConnection
               var ef_DesignCircuitLookup = ef_Circuit_DesignHeaterSet.Values.ToLookup(o => o.DesignConnectionID);
               // The lookup above groups heater sets by DesignConnectionID and is queried with
               // each design connection's ConnectionID, its dictionary key.
               foreach (var item in ef_Connection_DesignConnection.Values)
               {
                   if (ef_Connection.ContainsKey(item.ConnectionID))
                       item.Connection = ef_Connection[item.ConnectionID];
                   if (ef_DesignCircuitLookup.Contains(item.ConnectionID))
                       item.DesignHeaterSets = ef_DesignCircuitLookup[item.ConnectionID].ToList();
               }
           }, () =>{
               // ConnectionComponent
               var ef_ConnectionComponentTagLookup = ef_Connection_ConnectionComponentTag.Values.ToLookup(o => o.ConnectionComponentID);
               // Catalog part slots here follow end component, local control, power, sensor,
               // splice, tee, which differs from the DefaultComponent order.
               foreach (var item in ef_Connection_ConnectionComponent.Values)
               {
                   if (ef_Connection.ContainsKey(item.ConnectionID))
                       item.Connection = ef_Connection[item.ConnectionID];
                   if (item.EndComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.EndComponentCatalogPartID.Value))
                       item.SelectableCatalogPart = ef_SelectableCatalogPart[item.EndComponentCatalogPartID.Value];
                   if (item.LocalControlID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.LocalControlID.Value))
                       item.SelectableCatalogPart1 = ef_SelectableCatalogPart[item.LocalControlID.Value];
                   if (item.PowerComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.PowerComponentCatalogPartID.Value))
                       item.SelectableCatalogPart2 = ef_SelectableCatalogPart[item.PowerComponentCatalogPartID.Value];
                   if (item.SensorID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.SensorID.Value))
                       item.SelectableCatalogPart3 = ef_SelectableCatalogPart[item.SensorID.Value];
                   if (item.SpliceComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.SpliceComponentCatalogPartID.Value))
                       item.SelectableCatalogPart4 = ef_SelectableCatalogPart[item.SpliceComponentCatalogPartID.Value];
                   if (item.TeeComponentCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.TeeComponentCatalogPartID.Value))
                       item.SelectableCatalogPart5 = ef_SelectableCatalogPart[item.TeeComponentCatalogPartID.Value];
                   // Tags are grouped by ConnectionComponentID and queried with the component's
                   // ConnectionID, the key components are stored under.
                   if (ef_ConnectionComponentTagLookup.Contains(item.ConnectionID))
                       item.ConnectionComponentTags = ef_ConnectionComponentTagLookup[item.ConnectionID].ToList();
               }
           }, () =>{
               // SegmentReference
               foreach (var item in ef_SegmentReference.Values)
               {
                   // Segment references point to their segment here; the Segment action builds the
                   // reverse list.
                   if (ef_Segment.ContainsKey(item.SegmentID))
                       item.Segment = ef_Segment[item.SegmentID];
               }
           }, () =>{
               // Four lookups keyed by SegmentID let each segment collect its heat sinks,
               // bill-of-materials entries, special entries and references in one pass.
               var efSegmentHeatSink = ef_SegmentHeatSink.Values.ToLookup(o => o.SegmentID);
               var efBillOfMaterialsEntryLookup = ef_BillOfMaterialsEntry.Values.ToLookup(o => o.SegmentID);
               var efBillOfMaterialsSpecialEntryLookup = ef_BillOfMaterialsSpecialEntry.Values.ToLookup(o => o.SegmentID);
               var efSegmentReferenceLookup = ef_SegmentReference.Values.ToLookup(o => o.SegmentID);
               // Segment
               foreach (var item in ef_Segment.Values)
               {
                   // The segment's ConnectionID also groups segments into each connection's
                   // Segments list in the Connection action.
                   if (ef_Connection.ContainsKey(item.ConnectionID))
                       item.Connection = ef_Connection[item.ConnectionID];
                   // The design segment shares the segment's ID, so no separate foreign key is
                   // needed.
                   if (ef_Circuit_DesignSegment.ContainsKey(item.SegmentID))
                       item.DesignSegment = ef_Circuit_DesignSegment[item.SegmentID];
                   // Node is filled from NodeEndID and Node1 from NodeStartID; each resolves
                   // independently, so one can be linked while the other keeps its mapped value.
                   if (ef_Node.ContainsKey(item.NodeEndID))
                       item.Node = ef_Node[item.NodeEndID];
                   if (ef_Node.ContainsKey(item.NodeStartID))
                       item.Node1 = ef_Node[item.NodeStartID];
                   if (efSegmentHeatSink.Contains(item.SegmentID))
                       item.SegmentHeatSinks = efSegmentHeatSink[item.SegmentID].ToList();
                   if (efBillOfMaterialsEntryLookup.Contains(item.SegmentID))
                       item.BillOfMaterialsEntries = efBillOfMaterialsEntryLookup[item.SegmentID].ToList();
                   if (efBillOfMaterialsSpecialEntryLookup.Contains(item.SegmentID))
                       item.BillOfMaterialsSpecialEntries = efBillOfMaterialsSpecialEntryLookup[item.SegmentID].ToList();
                   if (efSegmentReferenceLookup.Contains(item.SegmentID))
                       item.SegmentReferences = efSegmentReferenceLookup[item.SegmentID].ToList();
               }
           }, () =>{
               // MIQCircuitOverride
               foreach (var item in ef_Circuit_MIQCircuitOverride.Values)
               {
                   // Overrides point to their circuit; the Circuit action builds the reverse list
                   // from the same set.
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
               }
           }, () =>{
               // Circuit_CircuitReferenceDrawing
               foreach (var item in ef_Circuit_CircuitReferenceDrawing.Values)
               {
                   // Every circuit drawing is tied to the root project whether or not it has a
                   // circuit; CircuitID is optional and links only when present.
                   item.Project = ef_project;
                   item.ProjectID = ef_project.ProjectID;
                   if (item.CircuitID.HasValue && ef_Circuit.ContainsKey(item.CircuitID.Value))
                       item.Circuit = ef_Circuit[item.CircuitID.Value];
               }
           }, () =>{
               // Circuit_CircuitReference
               foreach (var item in ef_Circuit_CircuitReference.Values)
               {
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
               }
           }, () =>{
               // Circuit_CircuitEquipmentCoordinate
               foreach (var item in ef_Circuit_CircuitEquipmentCoordinate.Values)
               {
                   // Equipment coordinates attach to their circuit; the Circuit action groups them
                   // by CircuitID for the reverse list.
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
               }
           }, () =>{
               // Circuit_DesignCircuit
               var ef_DesignCircuitBreakerLookup = ef_Circuit_DesignCircuitBreaker.Values.ToLookup(o => o.DesignCircuitID);
               // Breakers grouped by DesignCircuitID are queried with the design circuit's
               // CircuitID, its dictionary key.
               foreach (var item in ef_Circuit_DesignCircuit.Values)
               {
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
                   if (ef_DesignCircuitBreakerLookup.Contains(item.CircuitID))
                       item.DesignCircuitBreakers = ef_DesignCircuitBreakerLookup[item.CircuitID].ToList();
                   // The optional exception log entry is linked only when its ID is set and that
                   // entry is in the graph.
                   if (item.DesignExceptionLogEntryID.HasValue && ef_LogEntry.ContainsKey(item.DesignExceptionLogEntryID.Value))
                       item.LogEntry = ef_LogEntry[item.DesignExceptionLogEntryID.Value];
               }
           }, () =>{
               // Connection_ConnectionDefaultComponent
               foreach (var item in ef_Connection_ConnectionDefaultComponent.Values)
               {
                   // Links both ends of the per-connection default component row.
                   if (ef_DefaultComponent.ContainsKey(item.DefaultComponentID))
                       item.DefaultComponent = ef_DefaultComponent[item.DefaultComponentID];
                   if (ef_Connection.ContainsKey(item.ConnectionID))
                       item.Connection = ef_Connection[item.ConnectionID];
               }
           }, () =>{
               // Connection
               var ef_Connection_ConnectionDefaultComponentLookup = ef_Connection_ConnectionDefaultComponent
                                                                    .Values.ToDictionary(o => o.ConnectionID);
               // The default-component dictionary rebuilt above uses ConnectionID like its source
               // dictionary, so it cannot hit a duplicate. Segments are grouped by ConnectionID to
               // become each connection's Segments list.
               var ef_connection_SegmentLookup = ef_Segment.Values.ToLookup(o => o.ConnectionID);
               foreach (var item in ef_Connection.Values)
               {
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
                   // This assignment is unconditional, so a connection with no default component
                   // row ends with null instead of its mapped value.
                   item.ConnectionDefaultComponent = ef_Connection_ConnectionDefaultComponentLookup.ContainsKey(item.ConnectionID) ? ef_Connection_ConnectionDefaultComponentLookup[item.ConnectionID] : null;
                   if (ef_connection_SegmentLookup.Contains(item.ConnectionID))
                       item.Segments = ef_connection_SegmentLookup[item.ConnectionID].ToList();
                   // Design connection, component and MIQ specification are each one per
                   // connection and found by the connection's own ID.
                   if (ef_Connection_DesignConnection.ContainsKey(item.ConnectionID))
                       item.DesignConnection = ef_Connection_DesignConnection[item.ConnectionID];
                   if (ef_Connection_ConnectionComponent.ContainsKey(item.ConnectionID))
                       item.ConnectionComponent = ef_Connection_ConnectionComponent[item.ConnectionID];
                   if (ef_Connection_ConnectionMIQSpecification.ContainsKey(item.ConnectionID))
                       item.ConnectionMIQSpecification = ef_Connection_ConnectionMIQSpecification[item.ConnectionID];
               }
           }, () =>{
               // Circuit_CircuitOwner
               foreach (var item in ef_Circuit_CircuitOwner.Values)
               {
                   // Circuit owners point to their circuit; the Circuit action sets the reverse
                   // CircuitOwner by the same ID.
                   if (ef_Circuit.ContainsKey(item.CircuitID))
                       item.Circuit = ef_Circuit[item.CircuitID];
               }
           }, () =>{
               // SelectableCatalogPart
               foreach (var item in ef_SelectableCatalogPart.Values)
               {
                   // Only the reference is set; kept parts already have a ProjectID value, which
                   // stays as mapped.
                   item.Project = ef_project;
               }
           }, () =>{
               // ProjectCatalogPartExtraRequirement
               foreach (var item in ef_ProjectCatalogPartExtraRequirement.Values)
               {
                   // Sets the foreign key only, not Project; parent and required parts resolve
                   // against the kept catalog parts.
                   item.ProjectID = ef_project.ProjectID;
                   if (ef_SelectableCatalogPart.ContainsKey(item.ParentCatalogPartID))
                       item.SelectableCatalogPart = ef_SelectableCatalogPart[item.ParentCatalogPartID];
                   if (ef_SelectableCatalogPart.ContainsKey(item.RequiredCatalogPartID))
                       item.SelectableCatalogPart1 = ef_SelectableCatalogPart[item.RequiredCatalogPartID];
               }
           }, () =>{
               // ProjectReferenceDrawing
               foreach (var item in ef_ProjectReferenceDrawing.Values)
               {
                   // These are the separately mapped drawing instances; they get the same project
                   // and circuit links as the circuit drawings.
                   item.Project = ef_project;
                   item.ProjectID = ef_project.ProjectID;
                   if (item.CircuitID.HasValue && ef_Circuit.ContainsKey(item.CircuitID.Value))
                       item.Circuit = ef_Circuit[item.CircuitID.Value];
               }
           }, () =>{
               // AvailableComponent
               foreach (var item in ef_AvailableComponent.Values)
               {
                   // Only ProjectID is set here; the project reaches these through its
                   // AvailableComponents collection.
                   item.ProjectID = ef_project.ProjectID;
                   if (item.SelectableCatalogPartID.HasValue && ef_SelectableCatalogPart.ContainsKey(item.SelectableCatalogPartID.Value))
                       item.SelectableCatalogPart = ef_SelectableCatalogPart[item.SelectableCatalogPartID.Value];
               }
           }, () =>{
           }, () =>{
               // ExternalLoadCircuitOwner
               foreach (var item in ef_ExternalLoadCircuitOwner.Values)
               {
                   // Owners link to their external load circuit, which picks up its owner by the
                   // same ID in the ExternalLoadCircuit action.
                   if (ef_ExternalLoadCircuit.ContainsKey(item.ExternalLoadCircuitID))
                       item.ExternalLoadCircuit = ef_ExternalLoadCircuit[item.ExternalLoadCircuitID];
               }
           }, () =>{
               // BillOfMaterialsExternalLoadEntry
               foreach (var item in ef_BillOfMaterialsExternalLoadEntry.Values)
               {
                   // Indexed without a ContainsKey check, so an entry whose ExternalLoadCircuitID
                   // isn't in the graph throws KeyNotFoundException, reported through
                   // Parallel.Invoke's AggregateException.
                   item.ExternalLoadCircuit = ef_ExternalLoadCircuit[item.ExternalLoadCircuitID];
               }
           }, () =>{
               // ExternalLoadCircuit
               var ef_BillOfMaterialsExternalLoadEntryLookUp = ef_BillOfMaterialsExternalLoadEntry.Values.ToLookup(o => o.ExternalLoadCircuitID);
               // Entries grouped by ExternalLoadCircuitID become each circuit's list; the owner is
               // found by the circuit's own ID.
               foreach (var item in ef_ExternalLoadCircuit.Values)
               {
                   item.Project = ef_project;
                   item.ProjectID = ef_project.ProjectID;
                   if (ef_ExternalLoadCircuitOwner.ContainsKey(item.ExternalLoadCircuitID))
                       item.ExternalLoadCircuitOwner = ef_ExternalLoadCircuitOwner[item.ExternalLoadCircuitID];
                   if(ef_BillOfMaterialsExternalLoadEntryLookUp.Contains(item.ExternalLoadCircuitID))
                        item.BillOfMaterialsExternalLoadEntries = ef_BillOfMaterialsExternalLoadEntryLookUp[item.ExternalLoadCircuitID].ToList();
               }
           }, () => {
               // DesignCircuitBreaker
               foreach (var item in ef_Circuit_DesignCircuitBreaker.Values)
               {
                   // A design circuit breaker resolves both its breaker and its design circuit,
                   // the latter by DesignCircuitID against the CircuitID key.
                   if (ef_Breaker.ContainsKey(item.BreakerID))
                       item.Breaker = ef_Breaker[item.BreakerID];
                   if (ef_Circuit_DesignCircuit.ContainsKey(item.DesignCircuitID))
                       item.DesignCircuit = ef_Circuit_DesignCircuit[item.DesignCircuitID];
               }
           }, () =>{
               // DesignHeaterSetBreaker
               foreach (var item in ef_Circuit_DesignHeaterSetBreaker.Values)
               {
                   if (ef_Circuit_DesignHeaterSet.ContainsKey(item.DesignHeaterSetID))
                       item.DesignHeaterSet = ef_Circuit_DesignHeaterSet[item.DesignHeaterSetID];
                   if (ef_Breaker.ContainsKey(item.BreakerID))
                       item.Breaker = ef_Breaker[item.BreakerID];
               }
           }, () =>{
               // ExternalLoadCircuitBreaker
               foreach (var item in ef_ExternalLoadCircuitBreaker.Values)
               {
                   // External load breakers link their breaker and circuit; the Breaker action
                   // builds the reverse list.
                   if (ef_Breaker.ContainsKey(item.BreakerID))
                       item.Breaker = ef_Breaker[item.BreakerID];
                   if (ef_ExternalLoadCircuit.ContainsKey(item.ExternalLoadCircuitID))
                       item.ExternalLoadCircuit = ef_ExternalLoadCircuit[item.ExternalLoadCircuitID];
               }
           }, () => {
               // Three lookups by BreakerID give each breaker the design circuit, heater set and
               // external load rows that use it.
               var ef_DesignCircuitBreakerLookup = ef_Circuit_DesignCircuitBreaker.Values.ToLookup(o => o.BreakerID);
               var ef_DesignHeaterSetBreakerLookup = ef_Circuit_DesignHeaterSetBreaker.Values.ToLookup(o => o.BreakerID);
               var ef_ExternalLoadCircuitBreakerLookup = ef_ExternalLoadCircuitBreaker.Values.ToLookup(o => o.BreakerID);
               foreach (var item in ef_Breaker.Values)
               {
                   if (ef_DesignCircuitBreakerLookup.Contains(item.BreakerID))
                        item.DesignCircuitBreakers = ef_DesignCircuitBreakerLookup[item.BreakerID].ToList();
                   if (ef_DesignHeaterSetBreakerLookup.Contains(item.BreakerID))
                        item.DesignHeaterSetBreakers = ef_DesignHeaterSetBreakerLookup[item.BreakerID].ToList();
                    if (ef_ExternalLoadCircuitBreakerLookup.Contains(item.BreakerID))
                        item.ExternalLoadCircuitBreakers = ef_ExternalLoadCircuitBreakerLookup[item.BreakerID].ToList();
               }
           }, () =>{
               // PanelOwner
               foreach (var item in ef_Panel_PanelOwner.Values)
               {
                   // Indexed directly like the external load entries: an owner whose PanelID has
                   // no panel throws KeyNotFoundException.
                   item.Panel = ef_Panel[item.PanelID];
               }
           }, () => {
               // Panel
               var ef_BreakerLookup = ef_Breaker.Values.ToLookup(o => o.PanelID);
               // Breakers are grouped by PanelID so each panel lists its breakers; the panel also
               // takes the root project's ID.
               foreach (var item in ef_Panel.Values)
               {
                   item.ProjectID = ef_project.ProjectID;
                   if (ef_Panel_PanelOwner.ContainsKey(item.PanelID))
                       item.PanelOwner = ef_Panel_PanelOwner[item.PanelID];
                   if (ef_BreakerLookup.Contains(item.PanelID))
                       item.Breakers = ef_BreakerLookup[item.PanelID].ToList();
               }
           }, () =>{
               // Lookups keyed by CircuitID give each circuit its connections, coordinates,
               // references, drawings and overrides. The design circuit dictionary is rebuilt from
               // one already keyed by CircuitID, so it cannot hit a duplicate.
               var ef_connectionLookup = ef_Connection.Values.ToLookup(c => c.CircuitID);
               var ef_designCircuitLookup = ef_Circuit_DesignCircuit.Values.ToDictionary(c => c.CircuitID);
               var ef_circuitCircuitEquipmentCoordinateLookup = ef_Circuit_CircuitEquipmentCoordinate.Values.ToLookup(c => c.CircuitID);
               var ef_circuitCircuitReferenceLookup = ef_Circuit_CircuitReference.Values.ToLookup(c => c.CircuitID);
               var ef_circuitReferenceDrawingLookup = ef_Circuit_CircuitReferenceDrawing.Values.ToLookup(c => c.CircuitID);
               var ef_circuitMIQCircuitOverrideLookup = ef_Circuit_MIQCircuitOverride.Values.ToLookup(c => c.CircuitID);
               // Circuit
               foreach (var item in ef_Circuit.Values)
               {
                   item.Project = ef_project;
                   item.ProjectID = ef_project.ProjectID;
                   var id = item.CircuitID;
                   if (ef_Circuit_CircuitOwner.ContainsKey(item.CircuitID))
                       item.CircuitOwner = ef_Circuit_CircuitOwner[item.CircuitID];
                   // A circuit has at most one design circuit, found by the shared CircuitID.
                   if (ef_designCircuitLookup.ContainsKey(id))
                       item.DesignCircuit = ef_designCircuitLookup[id] ;
                   if (ef_connectionLookup.Contains(id))
                       item.Connections = ef_connectionLookup[id].ToList();
                   if (ef_circuitCircuitEquipmentCoordinateLookup.Contains(id))
                       item.CircuitEquipmentCoordinates = ef_circuitCircuitEquipmentCoordinateLookup[id].ToList();
                   if (ef_circuitCircuitReferenceLookup.Contains(id))
                       item.CircuitReferences = ef_circuitCircuitReferenceLookup[id].ToList();
                   if (ef_circuitReferenceDrawingLookup.Contains(id))
                       item.CircuitReferenceDrawings = ef_circuitReferenceDrawingLookup[id].ToList();
                   if (ef_circuitMIQCircuitOverrideLookup.Contains(id))
                       item.MIQCircuitOverrides = ef_circuitMIQCircuitOverrideLookup[id].ToList();
               }
           }, () =>{
               // ProjectOwner; a graph without one leaves the project without an owner.
               if (ef_ProjectOwner != null)
               {
                   // Sets both the reference and the foreign key; the Project action sets the
                   // reverse ProjectOwner, which is null when no owner exists.
                   ef_ProjectOwner.Project = ef_project;
                   ef_ProjectOwner.ProjectID = ef_project.ProjectID;
               }
           }, () =>{
               // Project
               ef_project.ProjectOwner = ef_ProjectOwner;
               // Circuits, panels, external load circuits, custom entries and catalog parts are
               // copied into new lists.
               ef_project.Circuits = ef_Circuit.Values.ToList();
               ef_project.Panels = ef_Panel.Values.ToList();
               ef_project.ExternalLoadCircuits = ef_ExternalLoadCircuit.Values.ToList();
               ef_project.BillOfMaterialsCustomEntries = ef_BillOfMaterialsCustomEntry.Values.ToList();
               // These four are given the dictionaries' value collections directly instead of
               // lists. A Dictionary ValueCollection is read-only, so adding through these
               // properties throws NotSupportedException.
               ef_project.AvailableComponents = ef_AvailableComponent.Values;
               // Uses the circuit drawing instances from the earlier mapping, not the second set
               // linked in the ProjectReferenceDrawing action.
               ef_project.CircuitReferenceDrawings = ef_Circuit_CircuitReferenceDrawing.Values;
               ef_project.ProjectDefaultTagNames = ef_ProjectDefaultTagName.Values;
               ef_project.ProjectCatalogPartExtraRequirements = ef_ProjectCatalogPartExtraRequirement.Values;
               // Only catalog parts that passed the ProjectID filter end up in this collection.
               ef_project.SelectableCatalogParts = ef_SelectableCatalogPart.Values.ToList();
           }, () =>{
               // ProjectDefaultTagName
               foreach (var item in ef_ProjectDefaultTagName.Values)
               {
                   // Tag names get both the project reference and its ID.
                   item.Project = ef_project;
                   item.ProjectID = ef_project.ProjectID;
               }
           }}.ToArray());

            // Every action has finished by this point, so the returned root reaches the fully
            // linked graph.
            return ef_project;
        }

        /// <summary>
        /// Maps every flattened object whose runtime type name equals TDomain's simple name into
        /// TData with AutoMapper's static Mapper. Because matching is by Name alone, a subclass
        /// with a different name is left out, and a same-named type from another namespace would be
        /// included.
        /// </summary>
        static List<TData> DomainToData<TData, TDomain>(ILookup<string, IDataObjectsPropertyEvents> projectGraphLookup)
        {
            var key = typeof(TDomain).Name;
            List<TData> list = new List<TData>();
            // Indexing an ILookup with an absent key yields an empty sequence, so this check only
            // skips the mapping call. With no matches the method returns an empty list, and the
            // caller's dictionary is empty.
            if (projectGraphLookup.Contains(key))
            {
                // Mapper.Map<TData> is passed as a method group, so each object is mapped
                // separately with whatever configuration the static Mapper holds; results keep the
                // lookup's order.
                list.AddRange(projectGraphLookup[key].Select(Mapper.Map<TData>));
            }
            return list;
        }

    }
}
