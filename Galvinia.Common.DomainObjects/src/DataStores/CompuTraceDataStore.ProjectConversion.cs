using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;


using ImportExportInterfaces = Galvinia.Common.ImportExportObjects.Interfaces;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

using Galvinia.Common.ObjectMapping;
using Newtonsoft.Json;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Manages the saving and retrieving of a projects and related objects via an Entity Framework provider.
    /// Inherits from ADataStore abstract class, which enforces implementation of specific IDataStore interfaces
    /// </summary>
    public partial class CompuTraceDataStore : ADataStore,
        IProjectDataStore,
        IReferenceDataStore,
        IUserDataStore,
        IProjectListDataStore,
        ImportExportInterfaces.IImportExportProcessor, // Special case - inheritance means CompuTraceDataStore works with Optimisation Web Service.
        IImportDataStore,
        /* Required for Optimisation Web Service - Bottom 2 */
        IUnitDataStore
    {
        public virtual Project ConvertXmlProjectToDomain(ImportExportObjects.Models.IProjectContainer pc, DomainObjects.DataObjects.User user, IReferenceDataStore referenceDataStore)
        {
            var check = referenceDataStore.ProjectList.Any(pl => pl.ProjectID == pc.Project.ProjectID);

            // Nodes may be unset before the first import; an empty sequence stands in so the
            // Concat below has a source.
            Nodes = Nodes ?? new List<Node>().AsQueryable();

            // A package with no nodes becomes an empty list, so segments then resolve to null end
            // nodes.
            pc.Nodes = pc.Nodes ?? new List<Galvinia.Common.ImportExportObjects.Models.Node>();
            var nodesList = Nodes.Concat(pc.Nodes.Select(x => new Node(x, this))).ToList();

            var projectPart = new Project(pc.Project, referenceDataStore);
            var circuitParts = from x in pc.Project.Circuits select new Circuit(x, referenceDataStore);

            // Every imported project gets a new owner with a fresh ClientRevision, set to the
            // current user merged with the stored user record.
            var ownerPart = projectPart.NewOwner();
            ownerPart.ClientRevision = Guid.NewGuid();
            EFDataAccess.Model.User efUser = MergeUserAndProjectOwner(user);
            ownerPart.User = AutoMapper.Mapper.Map<DomainObjects.DataObjects.User>(efUser);

            // The back-reference is set after assignment so the owner and the project point at
            // each other.
            projectPart.ProjectOwner = (DomainObjects.DataObjects.ProjectOwner) ownerPart;
            projectPart.ProjectOwner.Project = projectPart;

            // assign design segments
            var designSegments = pc.DesignSegments;
            // assign design circuits
            var designCircuits = pc.DesignCircuits;
            // assign design connections
            var designConnections = pc.DesignConnections;
            // Events are switched off on each object while its design data is attached and
            // switched back on afterwards, so the import itself raises no property-change
            // handling.
            foreach (var circuitSegment in projectPart.Circuits.SelectMany(x => x.Segments))
            {
                circuitSegment.PropertyChangeEventsEnabled = false;
                // SingleOrDefault throws if the package holds two design segments with the same
                // SegmentID. When nothing matches, the segment keeps whatever DesignSegment it
                // already had.
                var segmentImportData = designSegments.SingleOrDefault(y => y.SegmentID == circuitSegment.SegmentID);
                if (segmentImportData != null)
                {
                    circuitSegment.DesignSegment = new DesignSegment(segmentImportData, referenceDataStore);
                    // Events stay off while the child collection is assigned and are switched back
                    // on only after it is in place.
                    circuitSegment.DesignSegment.PropertyChangeEventsEnabled =
                        false; // otherwise SetPropertyChange() causes an exception
                    // get any heat up cool down points
                    var designSegmentHeatUpCoolDownPoints = pc.DesignSegmentHeatUpCoolDownPoints;
                    // Points are matched by comparing DesignSegmentID with the segment's
                    // SegmentID, so a design segment is expected to share its ID with the segment
                    // that carries it.
                    circuitSegment.DesignSegment.DesignSegmentHeatUpCoolDownPoints =
                        designSegmentHeatUpCoolDownPoints.Where(y => y.DesignSegmentID == circuitSegment.SegmentID)
                            .Select(x =>
                                new DesignSegmentHeatUpCoolDownPoint(x, referenceDataStore,
                                    circuitSegment.DesignSegment)).ToList();
                    circuitSegment.DesignSegment.PropertyChangeEventsEnabled = true;
                }

                // get heat sinks
                var designSegmentHeatSinks = pc.DesignSegmentHeatSinks;
                foreach (var circuitSegmentHeatSink in circuitSegment.SegmentHeatSinks)
                {
                    //assigns a reference of the category temperature of the imported project heat sink to the imported project segment's heat sink
                    //segments with NO heat sinks will not have any external heat sinks assigned
                    circuitSegmentHeatSink.PropertyChangeEventsEnabled = false;
                    var dshs = designSegmentHeatSinks.SingleOrDefault(y => y.SegmentHeatSinkID == circuitSegmentHeatSink.SegmentHeatSinkID);
                    if (dshs != null)
                    {
                        circuitSegmentHeatSink.DesignSegmentHeatSink = new DesignSegmentHeatSink(dshs, referenceDataStore);
                    }
                    circuitSegmentHeatSink.PropertyChangeEventsEnabled = true;
                }

                circuitSegment.PropertyChangeEventsEnabled = true;
            }

            // Circuits with no matching design circuit keep their existing DesignCircuit. A
            // duplicate CircuitID in the package makes SingleOrDefault throw.
            foreach (var projCircuit in projectPart.Circuits)
            {
                projCircuit.PropertyChangeEventsEnabled = false;
                var designCircuitImportData =
                    designCircuits.SingleOrDefault(x => x.CircuitID == projCircuit.CircuitID);
                if (designCircuitImportData != null)
                {
                    projCircuit.DesignCircuit = new DesignCircuit(designCircuitImportData, referenceDataStore);
                }
                projCircuit.PropertyChangeEventsEnabled = true;
            }

            // sets the parent connection model that requires full instantiation of the circuits
            foreach (var projConnection in projectPart.Circuits.SelectMany(x => x.Connections))
            {
                projConnection.PropertyChangeEventsEnabled = false;
                var designConnectionData = designConnections.SingleOrDefault(x => x.ConnectionID == projConnection.ConnectionID);
                if (designConnectionData != null)
                {
                    projConnection.DesignConnection = new DesignConnection(designConnectionData, referenceDataStore);
                    projConnection.DesignConnection.PropertyChangeEventsEnabled = false;
                    // The Connection reference is resolved again from the project's own circuits,
                    // so it points at the instance held in the built object graph. Single throws
                    // if the ConnectionID is absent or appears more than once across all circuits.
                    projConnection.DesignConnection.Connection = projectPart.Circuits.SelectMany(x => x.Connections).Single(x => x.ConnectionID == projConnection.ConnectionID);
                    projConnection.DesignConnection.PropertyChangeEventsEnabled = true;

                    // temporary workaround to handle importing heater sets and tapes via XML data when project context is available
                    projConnection.DesignConnection.DesignHeaterSets.ForEach(dhs =>
                    {
                        // Each heater set receives the segment heater sets of the connection's
                        // design segments that name it, and each MIQ heater the segment MIQ heaters
                        // that name it.
                        dhs.DesignSegmentHeaterSets = projConnection.DesignConnection.DesignSegments.SelectMany(ds => ds.DesignSegmentHeaterSets).Where(dsh => dsh.DesignHeaterSetID == dhs.DesignHeaterSetID).ToList();
                        dhs.DesignMIQHeaters.ForEach(dmh =>
                        {
                            dmh.DesignHeaterSet = dhs;
                            dmh.DesignSegmentMIQHeaters = projConnection.DesignConnection.DesignSegments.SelectMany(ds => ds.DesignSegmentMIQHeaters).Where(dsmh => dsmh.DesignMIQHeaterID == dmh.DesignMIQHeaterID).ToList();
                            dmh.DesignSegmentMIQHeaters.ForEach(dsmh => {
                                dsmh.DesignMIQHeater = dmh;
                            });
                        });
                    });
                }
                projConnection.PropertyChangeEventsEnabled = true;
            }

            // Configuration, external load circuits and panels are replaced only when the package
            // supplies them; a null section leaves the project's value untouched.
            if (pc.Project.ProjectConfiguration != null)
            {
                projectPart.ProjectConfiguration = new Galvinia.Common.DomainObjects.DataObjects.ProjectConfiguration(pc.Project.ProjectConfiguration, referenceDataStore, projectPart);
            }

            if (pc.Project.ExternalLoadCircuits != null)
            {
                projectPart.ExternalLoadCircuits = new ObservableCollection<ExternalLoadCircuit>(
                    pc.Project.ExternalLoadCircuits.Select(elc => new ExternalLoadCircuit(elc, projectPart, referenceDataStore))
                );
            }

            if (pc.Project.Panels != null)
            {
                projectPart.Panels = new ObservableCollection<Panel>(
                    pc.Project.Panels.Select(p => new Panel(p, projectPart))
                );
            }

            // The Import["imported pipe oject"].designSegments may return the logical parent objects,
            // even if the actual pipe segment has a different child object assigned. Must match up
            // the Project["design pipe"].segment object model with the Import["imported pipe"].segment object model
            // to get accurate referenced instances

            var importedIoSegments = pc.Project.Circuits.SelectMany(x => x.Connections).SelectMany(x => x.Segments).ToList();
            
            // Nodes are looked up in nodesList, which holds the store's existing Nodes followed by
            // the imported ones. A NodeID that appears in both makes SingleOrDefault throw, so
            // imported node IDs must not repeat existing ones.
            foreach (var seg in projectPart.Circuits.SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).ToList())
            {
                seg.PropertyChangeEventsEnabled = false;
                var appropriateIoSeg = importedIoSegments.SingleOrDefault(ioseg => ioseg.SegmentID == seg.SegmentID);

                // appropriateIoSeg is dereferenced without a null check, so every segment reached
                // through the built connections must have a matching SegmentID among the imported
                // segments. A missing NodeEndID or NodeStartID match leaves that end null.
                var IoSegNodeEnd = nodesList.SingleOrDefault(n => n.NodeID == appropriateIoSeg.NodeEndID);
                var IoSegNodeStart = nodesList.SingleOrDefault(n => n.NodeID == appropriateIoSeg.NodeStartID);

                seg.NodeEnd = IoSegNodeEnd;
                seg.NodeStart = IoSegNodeStart;
                seg.PropertyChangeEventsEnabled = true;
            }

            return projectPart;
        }
        
        public void RefreshCircuits(DomainObjects.DataObjects.User currentUser)
        {
            _projectDataStore.RefreshCircuits(currentUser);
            // The refresh time is the newest status change, using CreatedOn for rows that were
            // never updated. For example, statuses updated at 09:00 and created at 10:15 without
            // any update give 10:15.
            if (_entities.ProjectCircuitStatuses.Any())
            {
                _projectDataStore.CircuitRefreshTime =
                (from s in _entities.ProjectCircuitStatuses
                 select (DateTime)(s.UpdatedOn ?? s.CreatedOn)).Max();
            }
            else
            {
                // With no status rows there is nothing to take a maximum from, and Max would throw
                // on an empty set, so the local current time is used instead.
                _projectDataStore.CircuitRefreshTime = DateTime.Now;
            }
        }
    }
}
