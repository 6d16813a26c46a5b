/*
 * Removes a revision 6.0.2 project from its data context, either just the computed design results
 * or the whole project tree. DeleteDesignResults walks from the project through circuits,
 * connections and segments. In designed circuits it resets each connection component's kit,
 * control and sensor selections and queues the design rows for deletion. DeleteProject runs it
 * first, then queues the remaining circuits, connections, segments, nodes and the project itself.
 * Both methods only queue deletes on DeleteDataContext, putting child rows before the rows they
 * belong to, and both do nothing when no project has the given ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Installation.Database.ProjectMigration.Version_6_0_2;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
    public sealed class DeleteProvider_v6_0_2 : ADeleteProvider<CompuTraceDataContext_v6_0_2>
    {
        /// <summary>
        /// Each construction creates a fresh data context and hands it, with the revision number,
        /// to the base class.
        /// </summary>
        public DeleteProvider_v6_0_2()
            : base(new System.Version(6, 0, 2, 111), new CompuTraceDataContext_v6_0_2())
        {
        }

        #region IDClearProvider Overrides

        /// <summary>
        /// Leaves circuits, connections, segments and nodes in place and touches only circuits that
        /// have a DesignCircuit. An unknown project ID is ignored, and SingleOrDefault throws if
        /// more than one project has the ID.
        /// </summary>
        public override void DeleteDesignResults(Guid gProjectID)
        {
            // Clear connection components which carry design results in Version 6.02
            CompuTraceDataContext_v6_0_2 db = DeleteDataContext;

            Project project = DeleteDataContext.Projects.SingleOrDefault(p => p.ProjectID == gProjectID);
            if (project != null)
            {
                // Delete design results completely
                foreach (Circuit circuit in project.Circuits_ProjectID.ToList())
                {
                    // Circuits without a DesignCircuit are skipped entirely, including the reset
                    // of their connection components.
                    if (circuit.DesignCircuit != null)
                    {
                        foreach (Connection connection in circuit.Connections_CircuitID)
                        {
                            // Every connection of a designed circuit is reset, whether or not the
                            // connection has its own DesignConnection.
                            ConnectionComponent connectionComponent = connection.ConnectionComponent;
                            connectionComponent.IsPowerKitApplicable = false;
                            connectionComponent.IsSpliceKitApplicable = false;
                            connectionComponent.IsTeeKitApplicable = false;
                            connectionComponent.IsEndSealKitApplicable = false;
                            connectionComponent.IsLocalControlApplicable = false;
                            connectionComponent.IsSensorApplicable = false;
                            connectionComponent.IsPowerKitOverridden = false;
                            connectionComponent.IsSpliceKitOverridden = false;
                            connectionComponent.IsTeeKitOverridden = false;
                            connectionComponent.IsEndTerminationOverridden = false;
                            connectionComponent.IsLocalControlOverridden = false;
                            connectionComponent.IsSensorOverridden = false;
                            // Nulling the kit, local control and sensor references removes the
                            // selected catalog parts, together with the applicability and override
                            // flags cleared above.
                            connectionComponent.CatalogPartConnectionKit_PowerConnectionKitID = null;
                            connectionComponent.CatalogPartConnectionKit_SpliceConnectionKitID = null;
                            connectionComponent.CatalogPartConnectionKit_TeeConnectionKitID = null;
                            connectionComponent.CatalogPartConnectionKit_EndSealConnectionKitID = null;
                            connectionComponent.CatalogPartLocalControl = null;
                            connectionComponent.CatalogPartSensor = null;
                            // Only a non-empty tag is replaced, so a null tag stays null instead
                            // of becoming an empty string.
                            if (!string.IsNullOrEmpty(connectionComponent.LocalControlTag))
                            {
                                connectionComponent.LocalControlTag = string.Empty;
                            }

                            // Materialized first so the delete list is a fixed snapshot of the
                            // component's tags.
                            List<ConnectionComponentTag> connectionComponentTags = connectionComponent.ConnectionComponentTags_ConnectionComponentID.ToList();
                            db.ConnectionComponentTags.DeleteAllOnSubmit(connectionComponentTags);

                            // Connection-level and segment-level results are removed only when the
                            // connection has a DesignConnection; otherwise its segments'
                            // DesignSegment rows stay.
                            if (connection.DesignConnection != null)
                            {
                                // Connection level results
                                ConnectionMIQSpecification miqSpec = connection.ConnectionMIQSpecification;
                                if (miqSpec != null)
                                {
                                    // Usage markings are queued before the specification that owns
                                    // them.
                                    List<ConnectionMIQUsageMarking> miqUsageMarkings = miqSpec.ConnectionMIQUsageMarkings_ConnectionID.ToList();
                                    db.ConnectionMIQUsageMarkings.DeleteAllOnSubmit(miqUsageMarkings);
                                    db.ConnectionMIQSpecifications.DeleteOnSubmit(miqSpec);
                                }

                                if (connection.DesignConnection != null)
                                {
                                    // Within each heater set the order is: the segment links of
                                    // each MIQ heater, then the MIQ heaters, then the set's
                                    // segment links. After that come all the sets and finally the
                                    // DesignConnection.
                                    List<DesignHeaterSet> heaterSets = connection.DesignConnection.DesignHeaterSets_DesignConnectionID.ToList();
                                    foreach (DesignHeaterSet designHeaterSet in heaterSets)
                                    {
                                        List<DesignMIQHeater> miqHeaters = designHeaterSet.DesignMIQHeaters_DesignHeaterSetID.ToList();
                                        foreach (DesignMIQHeater designMIQHeater in miqHeaters)
                                        {
                                            List<DesignSegmentMIQHeater> designSegmentMIQHeaters = designMIQHeater.DesignSegmentMIQHeaters_DesignMIQHeaterID.ToList();
                                            db.DesignSegmentMIQHeaters.DeleteAllOnSubmit(designSegmentMIQHeaters);
                                        }
                                        db.DesignMIQHeaters.DeleteAllOnSubmit(miqHeaters);

                                        List<DesignSegmentHeaterSet> designSegmentHeaterSets = designHeaterSet.DesignSegmentHeaterSets_DesignHeaterSetID.ToList();
                                        db.DesignSegmentHeaterSets.DeleteAllOnSubmit(designSegmentHeaterSets);
                                    }
                                    db.DesignHeaterSets.DeleteAllOnSubmit(heaterSets);
                                    db.DesignConnections.DeleteOnSubmit(connection.DesignConnection);
                                }

                                // Segment level results
                                foreach (Segment segment in connection.Segments_ConnectionID)
                                {
                                    // Segments without a DesignSegment are skipped;
                                    // heat-up/cool-down points are queued before their
                                    // DesignSegment.
                                    if (segment.DesignSegment != null)
                                    {
                                        List<DesignSegmentHeatUpCoolDownPoint> heatUpCoolDownPoints = segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.ToList();
                                        db.DesignSegmentHeatUpCoolDownPoints.DeleteAllOnSubmit(heatUpCoolDownPoints);
                                        db.DesignSegments.DeleteOnSubmit(segment.DesignSegment);
                                    }
                                }
                            }
                        }

                        // Circuit level results
                        if (circuit.DesignCircuit.LogEntry != null)
                        {
                            // The circuit's log entry is removed along with its design results
                            // when one exists.
                            db.LogEntries.DeleteOnSubmit(circuit.DesignCircuit.LogEntry);
                        }
                        // Queued last for the circuit, after every connection and segment result
                        // beneath it.
                        db.DesignCircuits.DeleteOnSubmit(circuit.DesignCircuit);
                    }
                }
            }
        }

        /// <summary>
        /// Queues the project's design results, then its circuits with their connections, segments
        /// and nodes, then the project itself; nothing is written until the changes are submitted.
        /// </summary>
        public override void DeleteProject(Guid gProjectID)
        {
            // Runs first so design rows are queued before the structural rows they hang off; both
            // steps read DeleteDataContext.
            DeleteDesignResults(gProjectID);

            CompuTraceDataContext_v6_0_2 db = DeleteDataContext;
            // If no project matches, neither this step nor the design-results step queues
            // anything.
            Project project = db.Projects.SingleOrDefault(p => p.ProjectID == gProjectID);
            if (project != null)
            {
                // Circuits and connections are snapshotted with ToList before deletes are queued
                // on them.
                foreach (Circuit circuit in project.Circuits_ProjectID.ToList())
                {
                    foreach (Connection connection in circuit.Connections_CircuitID.ToList())
                    {
                        List<Segment> segments = connection.Segments_ConnectionID.ToList();
                        foreach (Segment segment in segments)
                        {
                            // Heat sink and reference links are queued before their segment.
                            db.SegmentHeatSinks.DeleteAllOnSubmit(segment.SegmentHeatSinks_SegmentID.ToList());
                            db.SegmentReferences.DeleteAllOnSubmit(segment.SegmentReferences_SegmentID.ToList());
                        }
                        db.Segments.DeleteAllOnSubmit(segments);
                        // Start and end nodes are gathered, nulls dropped and duplicates removed.
                        // For segments A (n1 to n2) and B (n2 to n3), the list n1, n2, n2, n3
                        // becomes n1, n2, n3, so the shared node is queued once. Only nodes on
                        // these segments are deleted.
                        db.Nodes.DeleteAllOnSubmit(segments.SelectMany(s => new[] { s.Node_NodeStartID, s.Node_NodeEndID }).Where(n => n != null).Distinct().ToList());
                        // A connection without a component is still deleted; only a component that
                        // exists is queued.
                        if (connection.ConnectionComponent != null)
                        {
                            db.ConnectionComponents.DeleteOnSubmit(connection.ConnectionComponent);
                        }
                        db.Connections.DeleteOnSubmit(connection);
                    }
                    // Circuit references go before their circuit, and all circuits go before the
                    // project, which is queued last.
                    db.CircuitReferences.DeleteAllOnSubmit(circuit.CircuitReferences_CircuitID.ToList());
                    db.Circuits.DeleteOnSubmit(circuit);
                }
                db.Projects.DeleteOnSubmit(project);
            }
        }

        #endregion // IDClearProvider Overrides
    }
}
