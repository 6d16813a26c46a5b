using System;
using System.Collections.Generic;
using AutoMapper;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
namespace Galvinia.Common.DomainObjects.UnitOfWork
{
    public class ProjectCircuit
    {
        private string _connectionString = string.Empty;
        public ProjectCircuit(string connectionString)
        {
            _connectionString =  connectionString;
        }

        /// <summary>
        /// Returns circuits in the project not owned by the current user that have an active,
        /// undeleted status entry updated by someone else after the given time.
        /// </summary>
        public virtual IEnumerable<Circuit> GetCircuitsRecentlyUpdatedByOthers(Guid projectId, DateTime dateTimeSince,
                                                                          User currentUser)
        {
            List<Circuit> circuits = null;
            using (var ctx = GetNewComputraceEntities(this._connectionString))
            {
                // Get all the circuits in the Project that were not created by the current user
                var Circuits = ctx.Circuits.Where(c => c.ProjectID == projectId &&
                                                       c.CircuitOwner.UserID != currentUser.UserID);

                // Get all the project statuses that were created after the execution time and have not been
                // created by the current user  
                var  projectStatuses = ctx.ProjectCircuitStatuses.Where<EFDataAccess.Model.ProjectCircuitStatus>(p => p.ProjectID == projectId
                                            && p.UpdatedBy != currentUser.Username &&
                                            p.UpdatedOn > dateTimeSince &&
                                            p.IsActive && p.DeletedByUserID == null);

                // Join the above queries to find Circuit records that match with a project status updating event
                circuits = Circuits.Join(projectStatuses, p => p.CircuitID, f => f.CircuitID, (p, f) => p).ToList().Select(c => Mapper.Map<Circuit>(c)).ToList();
            }
            return circuits;
        }

        /// <summary>
        /// Sorts the flattened graph into new and self-dirty objects; deletions are only looked for
        /// when the data store already holds the same project.
        /// </summary>
        internal static void Save(Project domainProject, User currentUser, string connectionString, CompuTraceProjectDataStore projectDataStore, Action saveComplete = null)
        {
            // 1) Flatten the object graph.
            var allObjectsInGraph = domainProject.FlattenObjectGraph().Values.Distinct().ToList();
            List<IDataObjectsPropertyEvents> newObjects = new List<IDataObjectsPropertyEvents>();
            List<IDataObjectsPropertyEvents> dirtyObjects = new List<IDataObjectsPropertyEvents>();
            List<IDataObjectsPropertyEvents> deletedObjects = new List<IDataObjectsPropertyEvents>();
            foreach (var o in allObjectsInGraph)
            {
                // New objects are never also listed as dirty, even if their properties changed.
                if (o.IsNew)
                {
                    newObjects.Add(o);
                }
                else if (o.IsSelfDirty)
                {
                    dirtyObjects.Add(o);
                }
            }

            if (projectDataStore?.Project != null && domainProject.ProjectID == projectDataStore.Project.ProjectID)
            {
                // Find all the deleted objects. To do that select all the objects that were in the previous save that are no longer in the current graph
                var currentInstanceIds = new HashSet<Guid>(allObjectsInGraph.Select(o => o.InstanceID).Distinct());
                // Objects from the previous save whose instance id no longer appears in the graph
                // count as deleted; ones still marked new were never stored and are skipped.
                deletedObjects = projectDataStore.GetObjectsFromPreviousSave().Where(o => !o.IsNew && !currentInstanceIds.Contains(o.InstanceID)).ToList();
            }

            // If nothing new, changed or deleted, then we are done
            if (!newObjects.Any() && !dirtyObjects.Any() && !deletedObjects.Any())
            {
                return;
            }
        }

        private EFDataAccess.Model.ComputraceEntities GetNewComputraceEntities(string connectionString)
        {
            return new EFDataAccess.Model.ComputraceEntities(connectionString);
        }
    }
}
