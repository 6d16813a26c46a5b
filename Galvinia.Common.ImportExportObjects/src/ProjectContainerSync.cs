/*
 * Pairs a project container with a list of entity owners, which are revision records keyed by
 * entity ID, and copies entities between two such pairs. Get methods list IDs or wrap a looked-up
 * entity with its matching owner through GetEntity. Add methods put an entity into this container
 * and append its owner to Owners. AddCircuit also pulls the circuit's design rows and nodes from a
 * source container; when the circuit is flagged as a conflict, it gives the circuit and its
 * children fresh GUIDs and rewires their foreign keys through old-to-new maps. Equals compares
 * container id and owner revisions, and UpdateServerRevisions stamps every owner with a new
 * revision.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ProjectContainerSync
    {
        /// <summary>
        /// Must be set before any Add call; the Add methods dereference Container and
        /// Container.Project without null checks.
        /// </summary>
        public IProjectContainer Container { get; set; }

        /// <summary>
        /// The Add methods call Owners.Add directly, so this list must be non-null before adding;
        /// GetEntity tolerates a null list and then pairs entities with a null owner.
        /// </summary>
        public List<EntityOwner> Owners { get; set; }

        /// <summary>
        /// Unlike the other getters, this one has no null guards, so Container and
        /// Container.Project must both be set. The owner is found by ProjectID.
        /// </summary>
        public EntitySync<Project> GetProject()
        {
            var p = Container.Project;

            return GetEntity(p.ProjectID, p);
        }

        public List<Guid> GetCircuitIDs()
        {
            // Returns null, not an empty list, when the container, project or circuit list is
            // null.
            return Container?.Project?.Circuits?.Select(c => c.CircuitID).ToList();
        }

        public EntitySync<Circuit> GetCircuit(Guid id)
        {
            // When no circuit matches, c is null, and GetEntity still pairs that null with any
            // owner whose ID equals id.
            var c = Container?.Project?.Circuits.FirstOrDefault(e => e.CircuitID == id);

            return GetEntity(id, c);
        }

        public void AddCircuit(EntitySync<Circuit> circuit, ProjectContainerSync source)
        {
            // IsConflict decides whether the incoming circuit is added as a copy under new IDs
            // (true) or replaces a circuit with the same ID (false).
            bool isNew = circuit.Entity.IsConflict;

            // Captured before any re-keying so the later lookups in the source container still use
            // the source-side circuit ID.
            var originalCircuitID = circuit.ID;

            if (isNew)
            {
                circuit.Entity.CircuitID = Guid.NewGuid();
                // The owner ID follows the new circuit ID so that GetCircuit on this container can
                // find the owner again.
                circuit.Owner.ID = circuit.Entity.CircuitID;
            }
            else if (Container.Project.Circuits.Any(c => c.CircuitID == originalCircuitID))
            {
                // Any has already shown at least one match; Single throws if the container holds
                // the same circuit ID twice.
                var c = Container.Project.Circuits.Single(c => c.CircuitID == originalCircuitID);

                Container.Project.Circuits.Remove(c);
            }

            Container.Project.Circuits.Add(circuit.Entity);
            Owners.Add(circuit.Owner);

            var connections = circuit.Entity?.Connections;

            // Design circuits are matched on the original circuit ID, the source-side key
            // (circuit.ID is the owner's, which a new circuit has already changed). The matches
            // are collected into a list, so the same objects are re-keyed and added to this
            // container.
            var drs = source.Container?.DesignCircuits.Where(c => c.CircuitID == originalCircuitID).ToList();

            // Deferred query over the same connection objects. It is enumerated several times
            // below, and each pass yields the same segment instances.
            var segments = circuit.Entity?.Connections?.SelectMany(c => c.Segments);

            // Nodes referenced by the circuit's segments, taken from the source container and kept
            // unique by NodeID.
            var nodes = new List<Node>();

            // Both maps stay null when the circuit is not new; they are read only inside isNew
            // branches.
            Dictionary<Guid, Guid> newConnectionIDs = null;
            Dictionary<Guid, Guid> newSegmentIDs = null;

            if (isNew)
            {
                circuit.Entity.CircuitReferenceDrawings.ToList().ForEach(crd =>
                {
                    crd.CircuitID = circuit.Entity.CircuitID;
                    crd.CircuitReferenceDrawingID = Guid.NewGuid();
                });

                circuit.Entity.CircuitEquipmentCoordinates.ToList().ForEach(cec =>
                {
                    cec.CircuitID = circuit.Entity.CircuitID;
                    cec.CircuitEquipmentCoordinatesID = Guid.NewGuid();
                });


                // Maps each old connection ID to a fresh GUID, for example {A→A', B→B'}.
                // ToDictionary throws if two connections share an ID.
                newConnectionIDs = connections.ToDictionary(cxn => cxn.ConnectionID, cxn => Guid.NewGuid());

                newSegmentIDs = segments.ToDictionary(cxn => cxn.SegmentID, cxn => Guid.NewGuid());
            }

            foreach (var connection in connections)
            {
                // Where plus ToList gives an empty list, not null, when nothing matches; dcxn is
                // null only when source.Container is null.
                var dcxn = source.Container?.DesignConnections.Where(dc => dc.ConnectionID == connection.ConnectionID).ToList();

                if (dcxn != null)
                {
                    if (isNew)
                    {
                        dcxn.ToList().ForEach(dcxn =>
                        {
                            // Re-keying happens on the source's own design connection objects. The
                            // matches were collected into a list first, so AddRange adds these same
                            // objects.
                            dcxn.ConnectionID = newConnectionIDs[dcxn.ConnectionID];
                        });
                    }

                    // The matched objects are moved by reference, so this container now holds the
                    // same instances the source lists.
                    Container.DesignConnections.AddRange(dcxn);
                }
            }

            foreach (var segment in segments)
            {
                {
                    //Design Segment
                    var ds = source.Container?.DesignSegments?.Where(ds => ds.SegmentID == segment.SegmentID).ToList();

                    // Design Segment Heat Up/Cool Down Points
                    var dshus = source.Container?.DesignSegmentHeatUpCoolDownPoints.Where(dshu => dshu.DesignSegmentID == segment.SegmentID).ToList();

                    //Design Segment Heat Sink
                    var segmentHeatSinkIDs = segment.SegmentHeatSinks.Select(shs => shs.SegmentHeatSinkID);

                    // Built per segment and used both for the source's design heat sinks and for
                    // the segment's own heat sinks (below), so both sides get the same new ID.
                    var newSHSIDs = segmentHeatSinkIDs.ToDictionary(shs => shs, shs => Guid.NewGuid());

                    // Matched on the old heat sink IDs, so this must run before the segment's heat
                    // sinks are re-keyed further down.
                    var dshes = source.Container?.DesignSegmentHeatSinks.Where(dshu => segmentHeatSinkIDs.Contains(dshu.SegmentHeatSinkID)).ToList();

                    //Need to pick up the Nodes
                    var nodeStart = source.Container?.Nodes?.FirstOrDefault(n => n.NodeID == segment.NodeStartID);
                    var nodeEnd = source.Container?.Nodes?.FirstOrDefault(n => n.NodeID == segment.NodeEndID);

                    // Adjacent segments share nodes. For example, if segment 1 ends at N2 and
                    // segment 2 starts at N2, N2 is added once.
                    if (nodeStart != null && !nodes.Any(n => n.NodeID == nodeStart.NodeID))
                    {
                        nodes.Add(nodeStart);
                    }

                    if (nodeEnd != null && !nodes.Any(n => n.NodeID == nodeEnd.NodeID))
                    {
                        nodes.Add(nodeEnd);
                    }

                    if (ds != null)
                    {
                        if (isNew)
                        {
                            ds.ToList().ForEach(d =>
                            {
                                // The segment object still carries its old ID at this point; it is
                                // re-keyed later with the same map, so the design segment and the
                                // segment end up matching.
                                d.SegmentID = newSegmentIDs[d.SegmentID];
                            });
                        }

                        Container.DesignSegments.AddRange(ds);
                    }

                    if (dshes != null)
                    {
                        if (isNew)
                        {
                            dshes.ToList().ForEach(d =>
                            {
                                // Gets the same new value that the segment's heat sink receives a
                                // few steps later.
                                d.SegmentHeatSinkID = newSHSIDs[d.SegmentHeatSinkID];
                            });
                        }

                        Container.DesignSegmentHeatSinks.AddRange(dshes);
                    }

                    if (dshus != null)
                    {
                        if (isNew)
                        {
                            dshus.ToList().ForEach(d =>
                            {
                                // Heat-up/cool-down points get their own new IDs and point to the
                                // new segment ID.
                                d.DesignSegmentHeatUpCoolDownPointID = Guid.NewGuid();
                                d.DesignSegmentID = newSegmentIDs[d.DesignSegmentID];
                            });
                        }

                        Container.DesignSegmentHeatUpCoolDownPoints.AddRange(dshus);
                    }

                    if (isNew)
                    {
                        segment.SegmentHeatSinks.ToList().ForEach(shs =>
                        {
                            shs.SegmentHeatSinkID = newSHSIDs[shs.SegmentHeatSinkID];
                        });
                    }
                }
            }

            // Connections, nodes and segments are re-keyed only after the loops above, because
            // those loops find source rows by the old connection and segment IDs.
            if (isNew)
            {
                connections.ToList().ForEach(cxn =>
                {
                    cxn.ConnectionID = newConnectionIDs[cxn.ConnectionID];
                    cxn.CircuitID = circuit.Entity.CircuitID;

                    if (cxn.DesignConnection != null)
                    {
                        cxn.DesignConnection.DesignHeaterSets.ToList().ForEach(dhs =>
                        {
                            // dhs.DesignConnectionID still holds the old connection ID, which is
                            // the map's key.
                            dhs.DesignConnectionID = newConnectionIDs[dhs.DesignConnectionID];
                            dhs.DesignHeaterSetID = Guid.NewGuid();

                            dhs.DesignMIQHeaters.ToList().ForEach(dmh =>
                            {
                                // Children copy the parent's ID after the parent has received its
                                // new one, so each level must be updated before the level below
                                // it.
                                dmh.DesignHeaterSetID = dhs.DesignHeaterSetID;
                                dmh.DesignMIQHeaterID = Guid.NewGuid();


                                dmh.DesignSegmentMIQHeaters.ToList().ForEach(dsmh =>
                                {
                                    dsmh.DesignMIQHeaterID = dmh.DesignMIQHeaterID;
                                    dsmh.DesignSegmentMIQHeaterID = Guid.NewGuid();
                                });
                            });

                            dhs.DesignSegmentHeaterSets_DesignHeaterSetID.ToList().ForEach(dshs =>
                            {
                                dshs.DesignHeaterSetID = dhs.DesignHeaterSetID;
                                // Heater-set links take the new segment ID from the same map used
                                // for segments and design segments.
                                dshs.DesignSegmentID = newSegmentIDs[dshs.DesignSegmentID];
                                dshs.DesignSegmentHeaterSetID = Guid.NewGuid();
                            });
                        });
                    }

                    // ConnectionComponent must be non-null for every connection; it is keyed by
                    // the connection's new ID.
                    cxn.ConnectionComponent.ConnectionID = cxn.ConnectionID;

                    cxn.ConnectionComponent.ConnectionComponentTags_ConnectionComponentID.ToList().ForEach(cct =>
                    {
                        cct.ConnectionComponentTagID = Guid.NewGuid();
                        // The tag's ConnectionComponentID is set to the connection ID, matching
                        // the key given to the component above.
                        cct.ConnectionComponentID = cxn.ConnectionID;
                    });
                
                    if (cxn.ConnectionDefaultComponent != null)
                    {
                        cxn.ConnectionDefaultComponent.DefaultComponentID = Guid.NewGuid();
                    }
                });

                // Every segment's start and end node must have been found in source.Nodes;
                // otherwise the lookups in the segment loop below throw KeyNotFoundException.
                var newNodeIDs = nodes.ToDictionary(n => n.NodeID, n => Guid.NewGuid());

                nodes.ToList().ForEach(n =>
                {
                    // These are the source container's own node objects, so they are re-keyed in
                    // place before being added here.
                    n.NodeID = newNodeIDs[n.NodeID];
                });

                segments.ToList().ForEach(s =>
                {
                    s.SegmentID = newSegmentIDs[s.SegmentID];
                    s.NodeEndID = newNodeIDs[s.NodeEndID];
                    s.NodeStartID = newNodeIDs[s.NodeStartID];

                    s.BillOfMaterialsEntries.ToList().ForEach(bom =>
                    {
                        bom.BillOfMaterialsEntryID = Guid.NewGuid();
                        // Bill-of-materials rows get fresh IDs and follow their segment's new ID.
                        bom.SegmentID = newSegmentIDs[bom.SegmentID];
                    });

                    s.BillOfMaterialsSpecialEntries.ToList().ForEach(bom =>
                    {
                        bom.BillOfMaterialsSpecialEntryID = Guid.NewGuid();
                        bom.SegmentID = newSegmentIDs[bom.SegmentID];
                    });
                });

                // The design circuits taken from the source now point at the copied circuit's new
                // ID.
                drs.ToList().ForEach(dc =>
                {
                    dc.CircuitID = circuit.Entity.CircuitID;
                });
            }

            // Runs for new and replacing circuits alike. drs is null only when source.Container is
            // null, and AddRange would then throw.
            Container.DesignCircuits.AddRange(drs);

            Container.Nodes.AddRange(nodes);
        }

        public List<Guid> GetExternalLoadCircuitIDs()
        {
            // Returns null when the container or project is null.
            return Container?.Project?.ExternalLoadCircuits.Select(c => c.ExternalLoadCircuitID).ToList();
        }

        public EntitySync<ExternalLoadCircuit> GetExternalLoadCircuit(Guid id)
        {
            var c = Container?.Project?.ExternalLoadCircuits.FirstOrDefault(e => e.ExternalLoadCircuitID == id);

            return GetEntity(id, c);
        }

        public void AddExternalLoadCircuit(EntitySync<ExternalLoadCircuit> externalLoadCircuit)
        {
            // Replaces by ID without re-keying anything, unlike the conflict path of AddCircuit.
            var obj = Container.Project.ExternalLoadCircuits.FirstOrDefault(e => e.ExternalLoadCircuitID == externalLoadCircuit.ID);

            if (obj != null)
            {
                Container.Project.ExternalLoadCircuits.Remove(obj);
            }

            Container.Project.ExternalLoadCircuits.Add(externalLoadCircuit.Entity);
            Owners.Add(externalLoadCircuit.Owner);
        }

        public List<Guid> GetPanelIDs()
        {
            return Container?.Project?.Panels.Select(c => c.PanelID).ToList();
        }

        public EntitySync<Panel> GetPanel(Guid id)
        {
            var c = Container?.Project?.Panels.FirstOrDefault(e => e.PanelID == id);

            return GetEntity(id, c);
        }

        public void AddPanel(EntitySync<Panel> panel)
        {
            // Any panel with the same ID is removed first, so the incoming panel takes its place.
            var obj = Container.Project.Panels.FirstOrDefault(p => p.PanelID == panel.ID);

            if (obj != null)
            {
                Container.Project.Panels.Remove(obj);
            }

            Container.Project.Panels.Add(panel.Entity);
            Owners.Add(panel.Owner);
        }


        public List<Guid> GetInsulationTypeIDs()
        {
            return Container?.InsulationTypes?.Select(c => c.InsulationTypeID).ToList();
        }

        public EntitySync<InsulationType> GetInsulationType(Guid id)
        {
            var c = Container?.InsulationTypes.FirstOrDefault(e => e.InsulationTypeID == id);

            return GetEntity(id, c);
        }

        public void AddInsulationType(EntitySync<InsulationType> ude)
        {
            // No existing entry with the same ID is removed first, unlike AddPanel and
            // AddExternalLoadCircuit.
            Container.InsulationTypes.Add(ude.Entity);
            Owners.Add(ude.Owner);
        }

        public List<Guid> GetHeatSinkIDs()
        {
            return Container?.HeatSinks?.Select(c => c.HeatSinkID).ToList();
        }

        public EntitySync<HeatSink> GetHeatSink(Guid id)
        {
            var c = Container?.HeatSinks?.FirstOrDefault(e => e.HeatSinkID == id);

            return GetEntity(id, c);
        }

        public void AddHeatSink(EntitySync<HeatSink> ude)
        {
            Container.HeatSinks.Add(ude.Entity);
            Owners.Add(ude.Owner);
        }

        public List<Guid> GetPipeTypeIDs()
        {
            return Container?.PipeTypes?.Select(c => c.PipeTypeID).ToList();
        }

        public EntitySync<PipeType> GetPipeType(Guid id)
        {
            var c = Container?.PipeTypes.FirstOrDefault(e => e.PipeTypeID == id);

            return GetEntity(id, c);
        }

        public void AddPipeType(EntitySync<PipeType> ude)
        {
            Container.PipeTypes.Add(ude.Entity);
            Owners.Add(ude.Owner);
        }

        public List<Guid> GetProcessFluidIDs()
        {
            return Container?.ProcessFluids.Select(c => c.ProcessFluidID).ToList();
        }

        public EntitySync<ProcessFluid> GetProcessFluid(Guid id)
        {
            var c = Container?.ProcessFluids.FirstOrDefault(e => e.ProcessFluidID == id);

            return GetEntity(id, c);
        }

        public void AddProcessFluid(EntitySync<ProcessFluid> ude)
        {
            Container.ProcessFluids.Add(ude.Entity);
            Owners.Add(ude.Owner);
        }

        public override bool Equals(object obj)
        {
            // For null or any other type, this falls back to object equality, which gives false
            // for null.
            if (obj == null || !(obj is ProjectContainerSync))
                return base.Equals(obj);

            var x = obj as ProjectContainerSync;

            if (x.Container?.id != Container?.id)
                return false;

            // A missing owner list on either side means the two are never equal, even when both
            // lists are missing.
            if (x.Owners == null || Owners == null)
                return false;

            // Get the count of joined entities.
            var conditions = Owners.Join(x.Owners,
                left => left.ID,
                right => right.ID,
                (left, right) => left.ClientRevision == null && right.ClientRevision == null || left.ClientRevision == right.ClientRevision
                ).ToList();

            var count = conditions.Count;

            // Fewer pairs than either list's length means some ID has no partner on the other
            // side.
            if (count < x.Owners.Count || count < Owners.Count)
                return false;

            return (conditions?.All(s => s) ?? false);
        }

        /// <summary>
        /// The owner is null when Owners is null or no owner has this ID.
        /// </summary>
        private EntitySync<T> GetEntity<T>(Guid id, T entity)
        {
            var owner = Owners?.FirstOrDefault(o => o.ID == id);

            return EntitySync<T>.Create(entity, owner);
        }

        public void UpdateServerRevisions()
        {
            // Every owner gets the same timestamp, in local time.
            var now = DateTime.Now;

            Owners.ForEach(o =>
            {
                o.ClientRevision = Guid.NewGuid();
                // Client and server revisions are set to the same new GUID, so Equals treats two
                // syncs stamped this way as matching only if they share those GUIDs.
                o.ServerRevision = o.ClientRevision;
                o.ServerRevisionDate = now;
            });
        }

        /// <summary>
        /// Merges ID lists into one list without duplicates and skips null lists. For example, [a,
        /// b], [b, c] and null give a, b and c, in no guaranteed order.
        /// </summary>
        public static List<Guid> UniqueIDs(params List<Guid>[] listOfIDs)
        {
            var ids = new HashSet<Guid>();

            foreach(var list in listOfIDs)
            {
                if (list != null)
                {
                    foreach(var i in list)
                    {
                        ids.Add(i);
                    }
                }
            }

            return ids.ToList();
        }
    }
}
