/*
 * Deep-copies a heat-tracing project model: a whole project, or single circuits, connections,
 * segments, external loads, panels and breakers. Each copy gets fresh GUIDs, and projects,
 * circuits, loads and panels also get an owner record for the given user. Simple values are copied
 * by reflection from the static member-name lists at the end. Child collections are rebuilt by
 * hand so their back-links point at the copies. CloneProject drives the other methods: circuits,
 * panels and loads are first created in the source's project and then moved to the new one, after
 * which user-defined reference data and the project configuration are copied. Circuit, connection,
 * segment and load copies are filled between BeginUpdate and EndUpdate, mostly closed in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using ExternalMessages = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    /// <summary>
    /// Holds no state apart from the static member-name lists; every method works on the entities
    /// passed in and on the new ones it creates.
    /// </summary>
    public static class CloneProvider
    {
        /// <summary>
        /// Returns a new project holding copies of the source's circuits, panels and external
        /// loads, the heat sinks, process fluids, pipe types and insulation types stored for it in
        /// dataStore, and its configuration. No source ID is reused. Circuits, panels and loads get
        /// generated names from the copy helpers, and the source's names are then put back.
        /// </summary>
        public static Project CloneProject(Project sourceProject, User currentUser, IReferenceDataStore dataStore)
        {
            Project
                newProject = new Project() {ProjectOwner = new ProjectOwner() {User = currentUser, ClientRevision = Guid.NewGuid()}};

            try
            {
                // The ID is set first because CloneProjectConfiguration later writes
                // newProject.ProjectID into the copied components, BOM entries and tag names.
                newProject.ProjectID = Guid.NewGuid();
                newProject.ProjectOwner.Project = newProject;

                // The listed project values (job data, units, culture, standards agency, tapes,
                // titles, ...) are in place before any circuit joins the new project.
                CloneProjectProperties(sourceProject, newProject);

                // ToList takes a snapshot. CloneCircuit adds each copy to the source project's
                // Circuits through CreateNewCircuitForProject, which would otherwise change the
                // collection being enumerated.
                sourceProject.Circuits.ToList().ForEach(c =>
                {
                    // The copy starts out in the source project, with a generated name and the
                    // next order there. The lines below move it to the new project and replace
                    // that name with the source's.
                    Circuit newCircuit = CloneCircuit(c, currentUser);

                    newProject.Circuits.Add(newCircuit);
                    // Set after the Add; until here the copy's Project was the source project.
                    newCircuit.Project = newProject;
                    newCircuit.CircuitName = c.CircuitName;

                    // in case the circuits are out of order just make sure they're in the same order
                    newCircuit.CircuitOrder = newProject.NextCircuitOrder;
                });

                // This is a snapshot too, because ClonePanel's new panel is first given the source
                // project as its Project.
                sourceProject.Panels.ToList().ForEach(p =>
                {
                    Panel newPanel = ClonePanel(p, currentUser);

                    // Setting the project moves the panel into the new project's Panels.
                    newPanel.Project = newProject;
                    // Overrides the generated name, which CreateNewPanelForProject derived from
                    // the source project's panel count.
                    newPanel.PanelName = p.PanelName;
                });

                // Loads are copied in source enumeration order, so EntityOrder in the new project
                // follows that order. The name generated from the circuit name generator is
                // replaced by the source's.
                sourceProject.ExternalLoadCircuits.ToList().ForEach(elc =>
                {
                    ExternalLoadCircuit newELC = CloneExternalLoad(elc, currentUser);

                    newProject.ExternalLoadCircuits.Add(newELC);
                    newELC.Project = newProject;
                    newELC.EntityOrder = newProject.NextExternalLoadOrder;
                    newELC.Name = elc.Name;
                });

                // Reference data isn't taken from the project object; it is looked up in dataStore
                // by the source's ProjectID. Each match is copied into newProject, and the
                // returned copies aren't kept here.
                dataStore.HeatSinks.Where(hs => hs.ProjectID == sourceProject.ProjectID).ForEach(hs => CloneHeatSink(hs, newProject, currentUser));
                dataStore.ProcessFluids.Where(hs => hs.ProjectID == sourceProject.ProjectID).ForEach(hs => CloneProcessFluid(hs, newProject, currentUser));
                dataStore.PipeTypes.Where(hs => hs.ProjectID == sourceProject.ProjectID).ForEach(hs => ClonePipeType(hs, newProject, currentUser));
                dataStore.InsulationTypes.Where(hs => hs.ProjectID == sourceProject.ProjectID).ForEach(hs => CloneInsulationType(hs, newProject, currentUser));

                // This comes last so the configuration's part copies can carry newProject and its
                // already assigned ID.
                newProject.ProjectConfiguration = CloneProjectConfiguration(sourceProject.ProjectConfiguration, newProject);
            }
            catch (Exception ex)
            {
                // After logging, throw; rethrows the same exception with its stack trace, and the
                // half-built project is not returned.
                Logging.LogException(ex);
                throw;
            }

            return newProject;
        }

        private static void CloneProjectProperties(Project sourceProject, Project newProject)
        {
            // A member name without a writable public property of that name on Project is
            // skipped. Values are assigned as they are, so reference-type values end up shared
            // with the source.
            foreach (Project.PropertyMembers prop in s_listProjectPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (Project).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newProject, propertyInfo.GetValue(sourceProject));
            }
        }

        /// <summary>
        /// This is an extension method. The copy is created inside the source's project, named and
        /// ordered there. It gets the source's listed values, fresh circuit references, a clone of
        /// every connection and, where needed, renamed drawing numbers. Called on its own, the copy
        /// stays as a new circuit in the source's project; CloneProject moves it afterwards.
        /// </summary>
        public static Circuit CloneCircuit(this Circuit sourceCircuit, User currentUser)
        {
            Circuit
                newCircuit = CreateNewCircuitForProject(sourceCircuit.Project, currentUser);

            try
            {
                // The bracket on the new circuit stays open while connections and segments are
                // added. It is closed in finally, even when a step throws.
                newCircuit.BeginUpdate(false);

                CloneCircuitProperties(sourceCircuit, newCircuit);

                // References get new IDs and keep only their ReferenceNumber. The connection query
                // below ends in ToList because Select is lazy: without it, no CloneConnection call
                // would run. Ordering by ConnectionOrder matters because each new connection takes
                // circuit.NextConnectionOrder, so the copies line up in the source's order.
                newCircuit.CircuitReferences.AddRange(sourceCircuit.CircuitReferences.Select(
                                                          cr =>
                                                          new CircuitReference
                                                          {
                                                              CircuitReferenceID = Guid.NewGuid(),
                                                              ReferenceNumber = cr.ReferenceNumber
                                                          }));

                // just to make sure the cxns come over in the right order
                sourceCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder)
                             .Select(cxn => CloneConnection(cxn, newCircuit))
                             .ToList();

                // make sure the new segments don't have duplicate drawing numbers within the project
                IEnumerable<Segment> preexistingSegments =
                    newCircuit.Project.Circuits.SelectMany(c => c.Segments)
                              .Where(
                                  s =>
                                  !newCircuit.Segments.Select(ncs => ncs.SegmentID)
                                             .Contains(s.SegmentID));
                // Both queries are lazy and are re-run on each Contains. Segments of the new
                // circuit are left out, so renaming one below doesn't change the names compared
                // against. Segments of the source circuit do count when it sits in this project,
                // so a copied drawing number that the source still uses gets renamed.
                IEnumerable<string> preExistingDrawingNames = preexistingSegments.Select(seg => seg.DrawingNumber);

                newCircuit.Segments.Where(s => preExistingDrawingNames.Contains(s.DrawingNumber))
                          .ForEach(nc =>
                                   {
                                       // Example: if the project already has a segment drawn as
                                       // D-1, a copied segment with D-1 is given the result of
                                       // GetUniqueNameForCopiedItem, which receives the
                                       // pre-existing names and 50 as its third argument.
                                       nc.DrawingNumber = NameProvider.GetUniqueNameForCopiedItem(nc.DrawingNumber,
                                                                                                  preExistingDrawingNames,
                                                                                                  50);
                                   });
            }
            finally
            {
                newCircuit.EndUpdate();
            }

            return newCircuit;
        }

        /// <summary>
        /// Builds a new circuit in the selection's project from a Multiple selection. It applies
        /// factory defaults, then the listed values of the selection's circuit, then one new
        /// connection holding copies of the selected segments.
        /// </summary>
        public static Circuit CreateNewCircuitFromSelection(CircuitSelection selection, User currentUser, IReferenceDataStore referenceDataStore)
        {
            // A null selection is reported as an invalid selection of type Empty, with the same
            // invariant-culture message format as a wrong type.
            if (selection == null)
            {
                throw
                    new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                                                        InternalMessages.IDS_InvalidNewConnectionSelectionType_FORMAT,
                                                        CircuitSelectionType.Empty));
            }

            // Only Multiple is accepted. Any other type, such as Single or Empty, throws with that
            // type named in the message.
            if (selection.SelectionType != CircuitSelectionType.Multiple)
            {
                throw
                    new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                                                        InternalMessages.IDS_InvalidNewConnectionSelectionType_FORMAT,
                                                        selection.SelectionType));
            }

            // The circuit joins the project of the selection's connection's circuit before
            // anything is copied into it.
            Circuit
                newCircuit = CreateNewCircuitForProject(selection.Connection.Circuit.Project, currentUser);

            try
            {
                // The bracket covers the defaults, the copied values and the new connection, and
                // it is closed in finally.
                newCircuit.BeginUpdate(false);

                // A new circuit gets the defaults a circuit made by the factory has (analysis
                // type, breaker, configuration, ...); the source's own fields then go over them.
                CircuitDefaults.SetDefaultValues(newCircuit, referenceDataStore);
                CloneCircuitProperties(selection.Connection.Circuit, newCircuit);

                CloneSelectionToNewCircuit(selection, newCircuit, referenceDataStore);
            }
            finally
            {
                newCircuit.EndUpdate();
            }

            return newCircuit;
        }

        /// <summary>
        /// Creates a circuit already named and ordered for project and adds it to project.Circuits.
        /// NextCircuitOrder and the generated name are read in the initializer, before the Add.
        /// This is used both for new circuits and as the first step of a circuit copy.
        /// </summary>
        public static Circuit CreateNewCircuitForProject(Project project, User currentUser)
        {
            Circuit
                newCircuit = new Circuit
                             {
                                 CircuitID = Guid.NewGuid(),
                                 CircuitName = NameProvider.GetNewCircuitName(project),
                                 CircuitOrder = project.NextCircuitOrder,
                                 CircuitOwner = new CircuitOwner() {User = currentUser, ClientRevision = Guid.NewGuid()},
                                 Project = project
                             };

            project.Circuits.Add(newCircuit);

            return newCircuit;
        }

        private static void CloneCircuitProperties(Circuit sourceCircuit, Circuit newCircuit)
        {
            foreach (Circuit.PropertyMembers prop in s_listCircuitPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (Circuit).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newCircuit, propertyInfo.GetValue(sourceCircuit));
            }
        }

        /// <summary>
        /// Clones one connection into newCircuit. The listed values are copied first, then every
        /// node and segment is rebuilt through CloneSubsection as full clones with heat sinks. A
        /// default component is added after the bracket closes, and only if the copy has none.
        /// </summary>
        public static Connection CloneConnection(Connection sourceConnection, Circuit newCircuit)
        {
            Connection
                newConnection = CreateNewConnectionForCircuit(newCircuit);

            try
            {
                newConnection.BeginUpdate(false);

                CloneConnectionProperties(sourceConnection, newConnection);

                // The whole connection is wrapped as a subsection so CloneSubsection can check
                // that its nodes and segments belong together and rebuild them with shared nodes
                // intact.
                ConnectionSubsection subsection = new ConnectionSubsection(sourceConnection.Nodes, sourceConnection.Segments);
                CloneSubsection(subsection, newConnection);
            }
            finally
            {
                newConnection.EndUpdate();
            }

            // This check runs only after the update bracket is closed; a copy that already has a
            // default component keeps it.
            if (newConnection.ConnectionDefaultComponent == null)
            {
                ConnectionDefaults.AddConnectionDefaultComponent(newConnection);
            }

            return newConnection;
        }

        /// <summary>
        /// Creates an empty connection at the end of circuit: a generated name,
        /// circuit.NextConnectionOrder, and a new ConnectionComponent whose back-link is set below.
        /// Name and order are taken before the connection is added to circuit.Connections.
        /// </summary>
        public static Connection CreateNewConnectionForCircuit(Circuit circuit)
        {
            var newConnection = new Connection
                                {
                                    ConnectionID = Guid.NewGuid(),
                                    ConnectionName = NameProvider.GetNewConnectionName(circuit),
                                    ConnectionOrder = circuit.NextConnectionOrder,
                                    Circuit = circuit,
                                    ConnectionComponent = new ConnectionComponent()
                                };

            newConnection.ConnectionComponent.Connection = newConnection;

            circuit.Connections.Add(newConnection);

            return newConnection;
        }

        private static void CloneConnectionProperties(Connection sourceConnection, Connection newConnection)
        {
            foreach (Connection.PropertyMembers prop in s_listConnectionPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (Connection).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newConnection, propertyInfo.GetValue(sourceConnection));
            }
        }

        /// <summary>
        /// Returns a subsection of new nodes and segments that mirrors the input, with every
        /// segment joined to newConnection. Nodes are cloned first, so segments that shared a node
        /// in the source also share the cloned node.
        /// </summary>
        private static ConnectionSubsection CloneSubsection(ConnectionSubsection subsection, Connection newConnection)
        {
            // An invalid subsection throws before any node or segment is created.
            if (!subsection.IsValid())
            {
                throw new ArgumentException("The segments and nodes in the subsection do not all belong to the same connection.", "subsection");
            }

            /* rebuild the nodes first so we can hook them up to the segments */
            Dictionary<Node, Node>
                nodeMap = new Dictionary<Node, Node>();

            // Dictionary.Add throws ArgumentException if the same node appears twice in
            // subsection.Nodes.
            foreach (Node node in subsection.Nodes)
            {
                nodeMap.Add(node, node.Clone(true));
            }

            /* rebuild the segments */
            List<Segment>
                clonedSegments = new List<Segment>();

            // A segment whose start or end node is missing from Nodes makes the indexer throw
            // KeyNotFoundException. Each copy is a full clone with heat sinks and takes
            // newConnection's next segment order, so the new orders follow the Segments
            // enumeration.
            foreach (Segment segment in subsection.Segments)
            {
                clonedSegments.Add(CloneSegment(segment,
                                                newConnection,
                                                nodeMap[segment.NodeStart],
                                                nodeMap[segment.NodeEnd],
                                                true,
                                                true));
            }

            return new ConnectionSubsection(nodeMap.Values, clonedSegments);
        }

        /// <summary>
        /// Puts a copy of the selection into a new connection of newCircuit. The selection is
        /// cloned, its segments are named for and moved into the connection, and a fresh node
        /// becomes the start of the open segment; its type is the node type whose EnumValue is 1.
        /// </summary>
        private static void CloneSelectionToNewCircuit(CircuitSelection selection, Circuit newCircuit, IReferenceDataStore referenceDataStore)
        {
            Connection
                newConnection = CreateNewConnectionForCircuit(newCircuit);
            newConnection.NeedsLayout = true;
            try
            {
                newConnection.BeginUpdate(false);

                // The values come from the connection the selection was made in.
                CloneConnectionProperties(selection.Connection, newConnection);

                // Single throws unless exactly one node type has EnumValue 1.
                var node = new Node {NodeID = Guid.NewGuid(), NodeType = referenceDataStore.NodeTypes.Single(nt => (int)nt.EnumValue == 1)};

                // Work continues on the object returned by selection.Clone(); this method changes
                // nothing on the original selection object itself.
                CircuitSelection
                    newSelection = selection.Clone();

                foreach (Segment segment in newSelection.Segments)
                {
                    // The name is taken from the new connection (a cloned selection belongs to
                    // none) before the segment joins it.
                    segment.SegmentName = NameProvider.GetNewSegmentName(newConnection);
                    segment.Connection = newConnection;
                }

                // Only the open segment is re-pointed; the other nodes stay as selection.Clone()
                // left them.
                newSelection.OpenSegment.NodeStart = node;
                // As in a new circuit, the segment at the power node senses its temperature
                // unless a moved segment already does.
                if (!newSelection.Segments.Any(segment => segment.IsTemperatureSensingSegment))
                {
                    newSelection.OpenSegment.IsTemperatureSensingSegment = true;
                }
            }
            finally
            {
                newConnection.EndUpdate();
            }
        }

        /// <summary>
        /// Makes a copy inside the source's connection. It works like CloneSegment, except that the
        /// drawing number is cleared to an empty string so the copy doesn't carry the source's
        /// number.
        /// </summary>
        public static Segment CopySegment(Segment sourceSegment, Node startNode, Node endNode, Boolean bCopyHeatSinks, Boolean bFullClone = false)
        {
            Segment result = CloneSegment(sourceSegment, sourceSegment.Connection, startNode, endNode, bCopyHeatSinks, bFullClone);
            result.DrawingNumber = "";
            return result;
        }

        /// <summary>
        /// This overload keeps the copy in the source segment's connection, or in none when that is
        /// null.
        /// </summary>
        public static Segment CloneSegment(Segment sourceSegment, Node startNode, Node endNode, Boolean bCopyHeatSinks, Boolean bFullClone = false)
        {
            return CloneSegment(sourceSegment, sourceSegment.Connection, startNode, endNode, bCopyHeatSinks, bFullClone);
        }

        /// <summary>
        /// Builds a new segment between startNode and endNode. It copies the listed values, applies
        /// the clone defaults, sets the source's drawing number again, and finally takes a name and
        /// the next order from connection, which it then joins. With a null connection, the copy
        /// keeps the source's SegmentOrder and gets no generated name.
        /// </summary>
        public static Segment CloneSegment(Segment sourceSegment, Connection connection, Node startNode, Node endNode, Boolean bCopyHeatSinks, Boolean bFullClone = false)
        {
            Segment
                newSegment = new Segment() {SegmentID = Guid.NewGuid()};

            newSegment.NodeStart = startNode;
            newSegment.NodeEnd = endNode;
            // endNode must not be null because it is dereferenced here; startNode is only stored.
            endNode.IncomingSegment = newSegment;

            CopySegmentProperties(sourceSegment, newSegment, bCopyHeatSinks, bFullClone);

            // This runs after the copy, so any value the defaults set wins over the source's.
            SegmentDefaults.SetDefaultCloneValues(newSegment);

            newSegment.BeginUpdate(true);
            // The drawing number is set again after the defaults so it survives
            // SetDefaultCloneValues; CopySegment clears it afterwards.
            newSegment.DrawingNumber = sourceSegment.DrawingNumber;

            if (connection != null)
            {
                // The connection's update state is remembered so that a bracket the caller opened,
                // such as the one CloneConnection holds while CloneSubsection runs, isn't closed
                // here. EndUpdate is called only when the connection wasn't updating before.
                Boolean wasUpdating = connection.IsUpdating;
                connection.BeginUpdate(true);

                // Name and order are taken while the segment is not yet part of the connection.
                newSegment.SegmentName = NameProvider.GetNewSegmentName(connection);
                newSegment.SegmentOrder = connection.NextSegmentOrder;

                newSegment.Connection = connection;

                if (!wasUpdating)
                {
                    connection.EndUpdate();
                }
            }
            else
            {
                newSegment.SegmentOrder = sourceSegment.SegmentOrder;
            }
            newSegment.EndUpdate();

            return newSegment;
        }

        /// <summary>
        /// Copies values onto targetSegment inside its own update bracket. It copies the listed
        /// members (filtered by CanCopySegmentProperty unless bFullClone), the custom members, the
        /// heat sinks when asked, and the segment references. References are appended, so any the
        /// target already had stay in place.
        /// </summary>
        public static void CopySegmentProperties(Segment sourceSegment, Segment targetSegment, Boolean bCopyHeatSinks, Boolean bFullClone = false)
        {
            try
            {
                targetSegment.BeginUpdate(false);

                foreach (Segment.PropertyMembers prop in s_listSegmentPropertiesToCopy)
                {
                    // As with the other lists, only names of writable Segment properties are
                    // copied.
                    PropertyInfo propertyInfo = typeof(Segment).GetProperty(prop.ToString());
                    if (propertyInfo?.CanWrite != true) continue;
                    Object value = propertyInfo.GetValue(sourceSegment);

                    // bFullClone skips the filter; otherwise CanCopySegmentProperty decides per
                    // member. CloneSegment calls this method before it sets the new segment's
                    // connection, which the filter consults.
                    if (bFullClone || CanCopySegmentProperty(targetSegment, sourceSegment, prop, value))
                    {
                        propertyInfo.SetValue(targetSegment, value);
                    }
                }

                // A full clone (a copied circuit's segment) also keeps the source's length and
                // temperature-sensing choice, without which the copy does not validate.
                if (bFullClone)
                {
                    targetSegment.PipeLength = sourceSegment.PipeLength;
                    targetSegment.IsTemperatureSensingSegment = sourceSegment.IsTemperatureSensingSegment;
                }

                // Custom members go through no filter and are copied in partial and full copies
                // alike.
                foreach (Segment.CustomPropertyMembers prop in s_listSegmentCustomPropertiesToCopy)
                {
                    PropertyInfo propertyInfo = typeof(Segment).GetProperty(prop.ToString());
                    if (propertyInfo?.CanWrite != true) continue;
                    Object value = propertyInfo.GetValue(sourceSegment);

                    propertyInfo.SetValue(targetSegment, value);
                }

                // Heat sinks are copied only on request; CloneSubsection passes true.
                if (bCopyHeatSinks)
                {
                    // Each source heat sink gets a new SegmentHeatSink with a new ID. The copy is
                    // tied to the target only through its Segment property, which is set first,
                    // and it takes over the source's HeatSinkPipeProperty value.
                    sourceSegment.SegmentHeatSinks.ForEach(shs =>
                    {
                        var newHeatSink = new SegmentHeatSink();
                        newHeatSink.SegmentHeatSinkID = Guid.NewGuid();
                        newHeatSink.Segment = targetSegment;
                        newHeatSink.HeatSinkPipeProperty = shs.HeatSinkPipeProperty;
                        newHeatSink.Quantity = shs.Quantity;
                        newHeatSink.SupportSpacing = shs.SupportSpacing;
                        newHeatSink.AllocationMultiplier = shs.AllocationMultiplier;
                    });

                }

                // References are rebuilt with new IDs and a back-link to the target; only
                // ReferenceNumber comes from the source.
                targetSegment.SegmentReferences.AddRange(sourceSegment.SegmentReferences.Select(sr =>
                                                                                                 new SegmentReference
                                                                                                 {
                                                                                                     SegmentReferenceID
                                                                                                         =
                                                                                                         Guid.NewGuid(),
                                                                                                     Segment
                                                                                                         =
                                                                                                         targetSegment,
                                                                                                     ReferenceNumber
                                                                                                         =
                                                                                                         sr.ReferenceNumber
                                                                                                 }));
            }
            finally
            {
                targetSegment.EndUpdate();
            }
        }

        /// <summary>
        /// Decides whether a listed member may be copied in a partial copy. Members without a case,
        /// and cases that break out of the switch, return true.
        /// </summary>
        private static Boolean CanCopySegmentProperty(Segment targetSegment, Segment sourceSegment, Segment.PropertyMembers property, Object propertyValue)
        {
            switch (property)
            {
                // When the target has a connection, the user cable choice is copied only if the
                // target allows user cable selection. Without a connection, this case falls
                // through to true.
                case Segment.PropertyMembers.CableSelectionUser:
                    
                    if (targetSegment.Connection != null)
                    {
                        return targetSegment.CanUserSelectCable;
                    }
                    
                    break;
                
                // Copied only into a segment that has a connection and sits in a different circuit
                // from the source's. For example, a copy within the same circuit keeps the
                // target's own IsMultiSegment. The && keeps the circuits from being read when the
                // target has no connection.
                case Segment.PropertyMembers.IsMultiSegment:
                    
                    return (targetSegment.Connection != null && targetSegment.Circuit.CircuitID != sourceSegment.Circuit.CircuitID);

                // With a connection and a non-null cable, the cable is copied only if the user may
                // select cables and the target connection's CableFamily equals the source cable's.
                // For example, a cable of another family is not copied and the target keeps its
                // own. A null cable, or a target without a connection, is copied as is.
                case Segment.PropertyMembers.Cable:

                    if (targetSegment.Connection != null && propertyValue != null)
                        {
                            Cable sourceCable = (Cable) propertyValue;
                            
                            return (targetSegment.CanUserSelectCable
                                && targetSegment.Connection.CableFamily == sourceCable.CableFamily);
                        }
                    
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies a load into the source's project, where it gets a generated name and order, then
        /// copies the listed values inside an update bracket. CloneProject moves the copy to the
        /// new project and restores the source's name.
        /// </summary>
        public static ExternalLoadCircuit CloneExternalLoad(ExternalLoadCircuit sourceLoad, User currentUser)
        {
            ExternalLoadCircuit
                newELC = CreateNewLoadForProject(sourceLoad.Project, currentUser);

            try
            {
                newELC.BeginUpdate(false);
                CloneExternalLoadProperties(sourceLoad, newELC);
            }
            finally
            {
                newELC.EndUpdate();
            }

            return newELC;
        }

        /// <summary>
        /// Creates a load with a name from the circuit name generator, the project's next load
        /// order, the current UTC time as LastModified and an owner for currentUser. It sets
        /// Project but, unlike CreateNewCircuitForProject, doesn't add the load to any project
        /// collection itself.
        /// </summary>
        public static ExternalLoadCircuit CreateNewLoadForProject(Project project, User currentUser)
        {
            var newELC = new ExternalLoadCircuit
                         {
                             ExternalLoadCircuitID = Guid.NewGuid(),
                             Name = NameProvider.GetNewCircuitName(project),
                             EntityOrder = project.NextExternalLoadOrder,
                             LastModified = DateTime.UtcNow,
                             ExternalLoadCircuitOwner = new ExternalLoadCircuitOwner() {User = currentUser, ClientRevision = Guid.NewGuid()},
                             Project = project
                         };

            return newELC;
        }

        private static void CloneExternalLoadProperties(ExternalLoadCircuit sourceLoad, ExternalLoadCircuit newLoad)
        {
            foreach (ExternalLoadCircuit.PropertyMembers prop in s_listExternalLoadPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (ExternalLoadCircuit).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newLoad, propertyInfo.GetValue(sourceLoad));
            }
        }

        /// <summary>
        /// Creates the panel in the source's project, copies its listed and hand-set values, and
        /// clones every breaker into it. CloneProject then moves the panel to the new project.
        /// </summary>
        public static Panel ClonePanel(Panel sourcePanel, User currentUser)
        {
            Panel
                newPanel = CreateNewPanelForProject(sourcePanel.Project, currentUser);

            ClonePanelProperties(sourcePanel, newPanel);
            // The controller type and sizes are no PropertyMembers of the panel.
            newPanel.PanelControllerTypeID = sourcePanel.PanelControllerTypeID;
            newPanel.TransformerSize = sourcePanel.TransformerSize;
            newPanel.MainBreakerSize = sourcePanel.MainBreakerSize;

            // Each breaker of the source panel is cloned into the new panel. This is a snapshot:
            // CloneBreaker adds the clone to the source panel's breakers until it moves here.
            sourcePanel.Breakers.ToList().ForEach(b =>
            {
                // need to attach to saved entity so it gets persisted
                Breaker newBreaker = CloneBreaker(b, currentUser);
                newBreaker.Panel = newPanel;
            });

            return newPanel;
        }

        /// <summary>
        /// The panel number is one past the current panel count; for example, a project with 3
        /// panels gets panel 4. Setting its Project adds the panel to project.Panels.
        /// </summary>
        public static Panel CreateNewPanelForProject(Project project, User currentUser)
        {
            Int32
                newPanelNumber = project.Panels.Count + 1;
            // String.Format is called without a culture, so the current culture applies. In
            // CloneProject this name is replaced by the source panel's name.
            string
                newPanelName = String.Format(ExternalMessages.UI_NewPanelNumber_FORMAT1, newPanelNumber);

            // The owner gets currentUser and a fresh ClientRevision. Its back-link is set after
            // construction because newPanel is not yet assigned inside its own initializer.
            Panel
                newPanel = new Panel
                           {
                               PanelID = Guid.NewGuid(),
                               PanelName = newPanelName,
                               PanelOwner = new PanelOwner() {User = currentUser, ClientRevision = Guid.NewGuid()},
                               Project = project
                           };
            // The owner record needs a back-link to the panel it belongs to.
            newPanel.PanelOwner.Panel = newPanel;

            return newPanel;
        }

        private static void ClonePanelProperties(Panel sourcePanel, Panel newPanel)
        {
            foreach (Panel.PropertyMembers prop in s_listPanelPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (Panel).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newPanel, propertyInfo.GetValue(sourcePanel));
            }
        }

        /// <summary>
        /// Clones a breaker into the source breaker's panel, keeping its phase type and space
        /// number. ClonePanel reassigns Panel afterwards.
        /// </summary>
        public static Breaker CloneBreaker(Breaker sourceBreaker, User currentUser)
        {
            Breaker
                newBreaker = new Breaker {BreakerID = Guid.NewGuid(), BreakerPhaseTypeID = sourceBreaker.BreakerPhaseTypeID, SpaceNumber = sourceBreaker.SpaceNumber, Panel = sourceBreaker.Panel};

            // The listed members are applied after the initializer, so any value they set replaces
            // one made there.
            CloneBreakerProperties(sourceBreaker, newBreaker);

            return newBreaker;
        }

        private static void CloneBreakerProperties(Breaker sourceBreaker, Breaker newBreaker)
        {
            foreach (Breaker.PropertyMembers prop in s_listBreakerPropertiesToCopy)
            {
                PropertyInfo propertyInfo = typeof (Breaker).GetProperty(prop.ToString());
                if (propertyInfo?.CanWrite != true) continue;
                propertyInfo.SetValue(newBreaker, propertyInfo.GetValue(sourceBreaker));
            }
        }

        /// <summary>
        /// Each entry is copied under a new ID, so the source project keeps its own entries. The
        /// components and extra requirements that name one of the project's parts are pointed at
        /// its copy; a default part keeps its ID.
        /// </summary>
        private static ProjectConfiguration CloneProjectConfiguration(ProjectConfiguration sourceProjectConfiguration, Project newProject)
        {
            // Maps each source part's ID to its copy. ToDictionary throws if two parts share an
            // ID. Each copy keeps the catalog part reference and display data but belongs to
            // newProject.
            Dictionary<Guid, SelectableCatalogPart>
                partMap = sourceProjectConfiguration.SelectableCatalogParts.ToDictionary(
                    scp => scp.SelectableCatalogPartID,
                    scp => new SelectableCatalogPart
                           {
                               SelectableCatalogPartID = Guid.NewGuid(),
                               SelectableCatalogPartDisplayName = scp.SelectableCatalogPartDisplayName,
                               CatalogNumber = scp.CatalogNumber,
                               PartNumber = scp.PartNumber,
                               Description = scp.Description,
                               ComponentField = scp.ComponentField,
                               CatalogPart = scp.CatalogPart,
                               CatalogPartID = scp.CatalogPartID,
                               Project = newProject
                           });
            // Maps a source part ID to its copy's ID and returns any other ID unchanged. For
            // example, a requirement whose parent is project part A and whose required part X is
            // not one of the project's parts gets A's new ID and keeps X.
            Func<Guid, Guid>
                newPartID = id => partMap.ContainsKey(id) ? partMap[id].SelectableCatalogPartID : id;

            // The part list keeps the source order, with each entry replaced by its copy from the
            // map.
            ProjectConfiguration
                projectConfiguration = new ProjectConfiguration {SelectableCatalogParts = sourceProjectConfiguration.SelectableCatalogParts.Select(scp => partMap[scp.SelectableCatalogPartID]).ToList()};

            // The project ID of a component or custom entry is read-only; the storage model sets it.
            sourceProjectConfiguration.AvailableComponents.ForEach(scp => projectConfiguration.AvailableComponents.Add(new AvailableComponent(new AvailableComponentModel
                                                                   {
                                                                       AvailableComponentID = Guid.NewGuid(),
                                                                       IsParallel = scp.IsParallel,
                                                                       Ordinal = scp.Ordinal,
                                                                       ComponentFieldID = scp.ComponentFieldID,
                                                                       ProjectID = newProject.ProjectID,
                                                                       SelectableCatalogPartID = newPartID(scp.SelectableCatalogPartID)
                                                                   })
                                                                   {
                                                                       // The navigation property follows the same rule as
                                                                       // the ID: the copied part when mapped, otherwise the
                                                                       // source's part object.
                                                                       ComponentField = scp.ComponentField,
                                                                       SelectableCatalogPart = partMap.ContainsKey(scp.SelectableCatalogPartID) ? partMap[scp.SelectableCatalogPartID] : scp.SelectableCatalogPart
                                                                   }));

            // Numerator, Denominator and RoundUp are carried over unchanged; only the two part IDs
            // are remapped.
            sourceProjectConfiguration.CatalogPartExtraRequirements.ForEach(scp => projectConfiguration.CatalogPartExtraRequirements.Add(new ProjectCatalogPartExtraRequirement
                                                                            {
                                                                                ProjectCatalogPartExtraRequirementID = Guid.NewGuid(),
                                                                                ParentCatalogPartID = newPartID(scp.ParentCatalogPartID),
                                                                                RequiredCatalogPartID = newPartID(scp.RequiredCatalogPartID),
                                                                                Numerator = scp.Numerator,
                                                                                Denominator = scp.Denominator,
                                                                                RoundUp = scp.RoundUp
                                                                            }));

            // Reference drawings get new IDs and belong to newProject but keep the source's
            // drawing type objects.
            sourceProjectConfiguration.CircuitReferenceDrawings.ForEach(scp => projectConfiguration.CircuitReferenceDrawings.Add(new CircuitReferenceDrawing
                                                                        {
                                                                            CircuitReferenceDrawingID = Guid.NewGuid(),
                                                                            Number = scp.Number,
                                                                            UserReferenceDrawingType = scp.UserReferenceDrawingType,
                                                                            Revision = scp.Revision,
                                                                            Received = scp.Received,
                                                                            CircuitReferenceDrawingTypeID = scp.CircuitReferenceDrawingTypeID,
                                                                            CircuitReferenceDrawingType = scp.CircuitReferenceDrawingType,
                                                                            Project = newProject
                                                                        }));

            // Only ItemNumber, PartNumber, Description, Unit, Comment and CatalogNumber are
            // carried over, under a new ID and the new project's ID.
            sourceProjectConfiguration.CustomBomEntries.ForEach(scp => projectConfiguration.CustomBomEntries.Add(new BillOfMaterialsCustomEntry(new BillOfMaterialsCustomEntryModel
                                                                {
                                                                    BillOfMaterialsCustomEntryID = Guid.NewGuid(),
                                                                    ProjectID = newProject.ProjectID,
                                                                    ItemNumber = scp.ItemNumber,
                                                                    PartNumber = scp.PartNumber,
                                                                    Description = scp.Description,
                                                                    Unit = scp.Unit,
                                                                    Comment = scp.Comment,
                                                                    CatalogNumber = scp.CatalogNumber
                                                                })));

            // Tag names keep the source's field and format under a new ID.
            sourceProjectConfiguration.ProjectDefaultTagNames.ForEach(scp => projectConfiguration.ProjectDefaultTagNames.Add(new ProjectDefaultTagName
                                                                      {
                                                                          ProjectDefaultTagNameID = Guid.NewGuid(),
                                                                          DefaultTagFieldID = scp.DefaultTagFieldID,
                                                                          DefaultTagField = scp.DefaultTagField,
                                                                          DefaultTagFormat = scp.DefaultTagFormat,
                                                                          ProjectID = newProject.ProjectID
                                                                      }));

            return projectConfiguration;
        }

        /// <summary>
        /// The four helpers differ only in type. Each returns the copy from CopyUserDefinedEntity
        /// cast with as, which yields null if the result is of another type.
        /// </summary>
        private static HeatSink CloneHeatSink(HeatSink sourceHeatSink, Project newProject, User currentUser)
        {
            return sourceHeatSink.CopyUserDefinedEntity(newProject, currentUser, false, false) as HeatSink;
        }

        private static ProcessFluid CloneProcessFluid(ProcessFluid sourceProcessFluid, Project newProject, User currentUser)
        {
            return sourceProcessFluid.CopyUserDefinedEntity(newProject, currentUser, false, false) as ProcessFluid;
        }

        private static PipeType ClonePipeType(PipeType sourcePipeType, Project newProject, User currentUser)
        {
            return sourcePipeType.CopyUserDefinedEntity(newProject, currentUser, false, false) as PipeType;
        }

        private static InsulationType CloneInsulationType(InsulationType sourceInsulationType, Project newProject, User currentUser)
        {
            return sourceInsulationType.CopyUserDefinedEntity(newProject, currentUser, false, false) as InsulationType;
        }
        /// <summary>
        /// Member names in these lists are looked up by reflection; only those naming a writable
        /// public property are copied, and everything else keeps its value on the new entity.
        /// </summary>
        // The project's own values and reference choices (units, culture, standards agency, tapes), then the
        // descriptive members.
        static List<Project.PropertyMembers> s_listProjectPropertiesToCopy = new List<Project.PropertyMembers>()
                                    {
                                        Project.PropertyMembers.JobNumber,
                                        Project.PropertyMembers.Customer,
                                        Project.PropertyMembers.Location,
                                        Project.PropertyMembers.SBU,
                                        Project.PropertyMembers.ProjectManager,
                                        Project.PropertyMembers.Designer,
                                        Project.PropertyMembers.PurchaseOrder,
                                        Project.PropertyMembers.POAmount,
                                        Project.PropertyMembers.DateEntered,
                                        Project.PropertyMembers.DateDue,
                                        Project.PropertyMembers.ForCustomer,
                                        Project.PropertyMembers.ForLocation,
                                        Project.PropertyMembers.ByCustomer,
                                        Project.PropertyMembers.ByLocation,
                                        Project.PropertyMembers.Remarks,
                                        Project.PropertyMembers.WarningLabelInterval,
                                        Project.PropertyMembers.MaxSpiralRatio,
                                        Project.PropertyMembers.DefaultTerminationAllowance,
                                        Project.PropertyMembers.DefaultConstructionAllowance,
                                        Project.PropertyMembers.HeatSinkAllocationPerPass,
                                        Project.PropertyMembers.AluminumTape,
                                        Project.PropertyMembers.CircumferentialFixingTape,
                                        Project.PropertyMembers.Culture,
                                        Project.PropertyMembers.ElectricalStandardsAgency,
                                        Project.PropertyMembers.Unit,
                                        Project.PropertyMembers.ConduitNumber,
                                        Project.PropertyMembers.Contractor,
                                        Project.PropertyMembers.Description,
                                        Project.PropertyMembers.PanelNumber,
                                        Project.PropertyMembers.ProjectName,
                                        Project.PropertyMembers.ProjectNumber,
                                        Project.PropertyMembers.ProjectRevision,
                                        Project.PropertyMembers.ProjectRevisionDate,
                                        Project.PropertyMembers.TagName,
                                        Project.PropertyMembers.Title,
                                        Project.PropertyMembers.ProductLineID,
                                        Project.PropertyMembers.Workstation,
                                        Project.PropertyMembers.IsUS,
                                        Project.PropertyMembers.IsMetric,
                                        Project.PropertyMembers.DrawingTitle1,
                                        Project.PropertyMembers.DrawingTitle2,
                                        Project.PropertyMembers.DrawingTitle3,
                                        Project.PropertyMembers.ProductionCommentLine1,
                                        Project.PropertyMembers.ProductionCommentLine2,
                                        Project.PropertyMembers.ProductionCommentLine3,
                                        Project.PropertyMembers.ProductionCommentLine4,
                                        Project.PropertyMembers.ProductionCommentLine5,
                                        Project.PropertyMembers.ProductionCommentLine6,
                                        Project.PropertyMembers.InspectionCommentLine1,
                                        Project.PropertyMembers.InspectionCommentLine2,
                                        Project.PropertyMembers.InspectionCommentLine3,
                                        Project.PropertyMembers.InspectionCommentLine4,
                                        Project.PropertyMembers.InspectionCommentLine5
                                    };

        // The design values and reference choices come first (in the members' order: the standards class before its
        // division, group and T-class), then the descriptive members.
        static List<Circuit.PropertyMembers> s_listCircuitPropertiesToCopy = new List<Circuit.PropertyMembers>()
                                     {
                                         Circuit.PropertyMembers.Voltage,
                                         Circuit.PropertyMembers.CircuitBreakerSize,
                                         Circuit.PropertyMembers.AllowSpiraling,
                                         Circuit.PropertyMembers.AllHeaterSetsOnSingleBreaker,
                                         Circuit.PropertyMembers.AmbientSensingSetpoint,
                                         Circuit.PropertyMembers.ControlLimitedSetpoint,
                                         Circuit.PropertyMembers.MaintenanceTemp,
                                         Circuit.PropertyMembers.OperatingTemp,
                                         Circuit.PropertyMembers.AutoignitionTemp,
                                         Circuit.PropertyMembers.HeatUpInitialTemp,
                                         Circuit.PropertyMembers.HeatUpFinalTemp,
                                         Circuit.PropertyMembers.CoolDownInitialTemp,
                                         Circuit.PropertyMembers.CoolDownFinalTemp,
                                         Circuit.PropertyMembers.ExtraWireFieldFactor,
                                         Circuit.PropertyMembers.AnalysisType,
                                         Circuit.PropertyMembers.CircuitBreakerType,
                                         Circuit.PropertyMembers.CircuitConfiguration,
                                         Circuit.PropertyMembers.ElectricalStandardsClass,
                                         Circuit.PropertyMembers.ElectricalStandardsDivisionOrZone,
                                         Circuit.PropertyMembers.ElectricalStandardsGroup,
                                         Circuit.PropertyMembers.ProcessFluid,
                                         Circuit.PropertyMembers.TClass,
                                         Circuit.PropertyMembers.TemperatureControlType,
                                         Circuit.PropertyMembers.DesiredTimeToTemp,
                                         Circuit.PropertyMembers.CircuitDescription,
                                         Circuit.PropertyMembers.CircuitNumber,
                                         Circuit.PropertyMembers.CircuitConduitNumber,
                                         Circuit.PropertyMembers.ContractorCode,
                                         Circuit.PropertyMembers.TagName,
                                         Circuit.PropertyMembers.IsElectrical,
                                         Circuit.PropertyMembers.IsMultiSegment,
                                         Circuit.PropertyMembers.DrawingNumber,
                                         Circuit.PropertyMembers.CircuitReferenceDrawingID,
                                         Circuit.PropertyMembers.UserText1,
                                         Circuit.PropertyMembers.UserText2,
                                         Circuit.PropertyMembers.UserText3,
                                         Circuit.PropertyMembers.UserText4,
                                         Circuit.PropertyMembers.UserText5,
                                         Circuit.PropertyMembers.UserText6,
                                         Circuit.PropertyMembers.UserText7,
                                         Circuit.PropertyMembers.UserText8,
                                         Circuit.PropertyMembers.HeatTracingSystemID,
                                         Circuit.PropertyMembers.UserText9,
                                         Circuit.PropertyMembers.UserText10,
                                         Circuit.PropertyMembers.DrawingNumberAppendix,
                                         Circuit.PropertyMembers.ContractorCodeDrawingNumber,
                                         Circuit.PropertyMembers.ContractorCodeDrawingNumberAppendix,
                                         Circuit.PropertyMembers.DrawingNumberPrefix
                                     };

        // As for circuits: the design values and reference choices, then the descriptive members.
        static List<Connection.PropertyMembers> s_listConnectionPropertiesToCopy = new List<Connection.PropertyMembers>()
                                      {
                                          Connection.PropertyMembers.UserSpecifiedTraceRatio,
                                          Connection.PropertyMembers.NumberOfHeaterSets,
                                          Connection.PropertyMembers.TraceRatioPerHeaterSet,
                                          Connection.PropertyMembers.IsParallelHeater,
                                          Connection.PropertyMembers.IsCableFamilyUserSelected,
                                          Connection.PropertyMembers.UseSameHeaterForAllSegments,
                                          Connection.PropertyMembers.MaxExposureTemp,
                                          Connection.PropertyMembers.MaxProductTemp,
                                          Connection.PropertyMembers.ForceTESHColdLeads,
                                          Connection.PropertyMembers.MaxIntermittentExposure,
                                          Connection.PropertyMembers.IsChannelAboveCenterline,
                                          Connection.PropertyMembers.MinAmbientTemp,
                                          Connection.PropertyMembers.MaxAmbientTemp,
                                          Connection.PropertyMembers.StartUpAmbientTemp,
                                          Connection.PropertyMembers.Wind,
                                          Connection.PropertyMembers.ChemicalExposure,
                                          Connection.PropertyMembers.InstallationMethod,
                                          Connection.PropertyMembers.CableFamily,
                                          Connection.PropertyMembers.ConnectionDescription,
                                          Connection.PropertyMembers.ConnectionRemark,
                                          Connection.PropertyMembers.CircuitSection,
                                          Connection.PropertyMembers.ConnectionVoltage,
                                          Connection.PropertyMembers.LabelReference,
                                          Connection.PropertyMembers.Resistance,
                                          Connection.PropertyMembers.AssemblyName,
                                          Connection.PropertyMembers.Amperage,
                                          Connection.PropertyMembers.CableReferenceNumber,
                                          Connection.PropertyMembers.NeedsLayout,
                                          Connection.PropertyMembers.CableFamilyID,
                                          Connection.PropertyMembers.UsableSelectionID,
                                          Connection.PropertyMembers.IsFused,
                                          Connection.PropertyMembers.IsFuseSpecified,
                                          Connection.PropertyMembers.Inset,
                                          Connection.PropertyMembers.MaxTemp,
                                          Connection.PropertyMembers.MinTemp
                                      };

        /// <summary>
        /// Members are applied in list order. CableSelectionUser, IsMultiSegment and Cable go
        /// through CanCopySegmentProperty unless the copy is full, and CableSelectionUser is
        /// assigned before the Cable check reads CanUserSelectCable.
        /// </summary>
        static List<Segment.PropertyMembers> s_listSegmentPropertiesToCopy = new List<Segment.PropertyMembers>()
                         {
                             Segment.PropertyMembers.Name,
                             Segment.PropertyMembers.Remark,
                             Segment.PropertyMembers.GenericName,
                             Segment.PropertyMembers.Resistance,
                             Segment.PropertyMembers.Voltage,
                             Segment.PropertyMembers.Amperage,
                             Segment.PropertyMembers.DrawingNumber,
                             Segment.PropertyMembers.CableSelectionUser,
                             Segment.PropertyMembers.IsMultiSegment,
                             Segment.PropertyMembers.CircuitLength,
                             Segment.PropertyMembers.IsNominalCableLength,
                             Segment.PropertyMembers.CableID,
                             Segment.PropertyMembers.Cable,
                             Segment.PropertyMembers.CurrentMinTemp,
                             Segment.PropertyMembers.CurrentMaxTemp,
                             Segment.PropertyMembers.ExitTemp,
                             Segment.PropertyMembers.ExitMaxTemp,
                             Segment.PropertyMembers.ExitMinTemp,
                             Segment.PropertyMembers.AreStepsMeasured,
                             Segment.PropertyMembers.HeatLoss,
                             Segment.PropertyMembers.NeedsLayout,
                             // The segment's own inputs, each type before its size; the length
                             // stays the new segment's own.
                             Segment.PropertyMembers.PipeType,
                             Segment.PropertyMembers.PipeSize,
                             Segment.PropertyMembers.PipeTouchingInsulationType,
                             Segment.PropertyMembers.PipeTouchingInsulationDimension,
                             Segment.PropertyMembers.NonPipeTouchingInsulationType,
                             Segment.PropertyMembers.NonPipeTouchingInsulationDimension,
                             Segment.PropertyMembers.InsulationSize,
                             Segment.PropertyMembers.WeatherBarrier,
                             Segment.PropertyMembers.SafetyFactor,
                             Segment.PropertyMembers.Overvoltage,
                             Segment.PropertyMembers.TerminationAllowance,
                             Segment.PropertyMembers.ConstructionAllowance,
                             Segment.PropertyMembers.MiscAllowance,
                             Segment.PropertyMembers.AdditionalPowerRequired,
                         };

        /// <summary>
        /// These members are copied with no filter in every CopySegmentProperties call.
        /// </summary>
        static List<Segment.CustomPropertyMembers> s_listSegmentCustomPropertiesToCopy = new List<Segment.CustomPropertyMembers>() {
                                                                                                                                       Segment.CustomPropertyMembers.RiserInfo,
                                                                                                                                   };

        /// <summary>
        /// A load's Name and EntityOrder are not listed here; they come from
        /// CreateNewLoadForProject and, in CloneProject, from the source.
        /// </summary>
        static List<ExternalLoadCircuit.PropertyMembers> s_listExternalLoadPropertiesToCopy = new List<ExternalLoadCircuit.PropertyMembers>()
                                         {
                                             ExternalLoadCircuit.PropertyMembers.CableDescription,
                                             ExternalLoadCircuit.PropertyMembers.TagName,
                                             ExternalLoadCircuit.PropertyMembers.CircuitNumber,
                                             ExternalLoadCircuit.PropertyMembers.CircuitName,
                                             ExternalLoadCircuit.PropertyMembers.IsBoilerFirebox,
                                             ExternalLoadCircuit.PropertyMembers.Watts,
                                             ExternalLoadCircuit.PropertyMembers.PIDControl,
                                             ExternalLoadCircuit.PropertyMembers.InstrumentationDevice,
                                             ExternalLoadCircuit.PropertyMembers.OnDelay,
                                             ExternalLoadCircuit.PropertyMembers.OffDelay,
                                             ExternalLoadCircuit.PropertyMembers.IsTcProtected,
                                             ExternalLoadCircuit.PropertyMembers.CableMaterial,
                                             ExternalLoadCircuit.PropertyMembers.CableSize,
                                             ExternalLoadCircuit.PropertyMembers.NumberOfHeaters,
                                             ExternalLoadCircuit.PropertyMembers.ConduitTubeSize,
                                             ExternalLoadCircuit.PropertyMembers.ExitTemperature,
                                             ExternalLoadCircuit.PropertyMembers.ExitMaxTemp,
                                             ExternalLoadCircuit.PropertyMembers.ExitMinTemp,
                                             ExternalLoadCircuit.PropertyMembers.UserText1,
                                             ExternalLoadCircuit.PropertyMembers.UserText2,
                                             ExternalLoadCircuit.PropertyMembers.UserText3,
                                             // The load's own values (the names above are not its properties).
                                             ExternalLoadCircuit.PropertyMembers.PipeIDNumber,
                                             ExternalLoadCircuit.PropertyMembers.ProjectHeaterNumber,
                                             ExternalLoadCircuit.PropertyMembers.PowerBoxTag,
                                             ExternalLoadCircuit.PropertyMembers.RTDTag,
                                             ExternalLoadCircuit.PropertyMembers.TeeSpliceTag,
                                             ExternalLoadCircuit.PropertyMembers.InlineSpliceTag,
                                             ExternalLoadCircuit.PropertyMembers.CustomerReferenceDrawing,
                                             ExternalLoadCircuit.PropertyMembers.GalviniaISODrawing,
                                             ExternalLoadCircuit.PropertyMembers.PIDNumber,
                                             ExternalLoadCircuit.PropertyMembers.InsulationType,
                                             ExternalLoadCircuit.PropertyMembers.ProductDescription,
                                             ExternalLoadCircuit.PropertyMembers.MaintenanceTemp,
                                             ExternalLoadCircuit.PropertyMembers.MinAmbientTemp,
                                             ExternalLoadCircuit.PropertyMembers.DesignExposureTemp,
                                             ExternalLoadCircuit.PropertyMembers.InsulationThickness,
                                             ExternalLoadCircuit.PropertyMembers.TotalHeaterLength,
                                             ExternalLoadCircuit.PropertyMembers.OperatingAmps,
                                             ExternalLoadCircuit.PropertyMembers.MaxAmps,
                                             ExternalLoadCircuit.PropertyMembers.OperatingWatts,
                                             ExternalLoadCircuit.PropertyMembers.MaxWatts,
                                             ExternalLoadCircuit.PropertyMembers.Volts,
                                             ExternalLoadCircuit.PropertyMembers.AutoignitionTemp,
                                             ExternalLoadCircuit.PropertyMembers.OverVoltage,
                                             ExternalLoadCircuit.PropertyMembers.MaxAmbientTemp,
                                             ExternalLoadCircuit.PropertyMembers.HiLimitSetPoint,
                                             ExternalLoadCircuit.PropertyMembers.DrawingNumber,
                                             ExternalLoadCircuit.PropertyMembers.DrawingRevision,
                                             ExternalLoadCircuit.PropertyMembers.DrawingSheet,
                                             ExternalLoadCircuit.PropertyMembers.DrawingSheets,
                                             ExternalLoadCircuit.PropertyMembers.Module,
                                             ExternalLoadCircuit.PropertyMembers.WorkPackage,
                                             ExternalLoadCircuit.PropertyMembers.Area,
                                             ExternalLoadCircuit.PropertyMembers.CircuitBreakerSize,
                                             ExternalLoadCircuit.PropertyMembers.ElectricalStandardsClass,
                                             ExternalLoadCircuit.PropertyMembers.ElectricalStandardsDivisionOrZone,
                                             ExternalLoadCircuit.PropertyMembers.ElectricalStandardsGroup,
                                             ExternalLoadCircuit.PropertyMembers.TClass,
        };

        /// <summary>
        /// Only the description goes through reflection. ClonePanel sets the controller type and
        /// sizes by hand, and CreateNewPanelForProject sets the name.
        /// </summary>
        static List<Panel.PropertyMembers> s_listPanelPropertiesToCopy = new List<Panel.PropertyMembers>()
                                         {
                                             Panel.PropertyMembers.PanelDescription,
                                         };
        /// <summary>
        /// Phase type and space number are set in CloneBreaker's initializer, so they are not
        /// listed here.
        /// </summary>
        static List<Breaker.PropertyMembers> s_listBreakerPropertiesToCopy = new List<Breaker.PropertyMembers>()
                                         {
                                             Breaker.PropertyMembers.ID,
                                             Breaker.PropertyMembers.Size,
                                             Breaker.PropertyMembers.BreakerNumber,
                                             Breaker.PropertyMembers.ControlPoint,
                                         };
    }
}
