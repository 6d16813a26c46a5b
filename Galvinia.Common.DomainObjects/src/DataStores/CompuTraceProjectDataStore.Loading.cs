/*
 * Loads a project's object graph from SQL Server and lists the objects loaded from it. LoadProject
 * clears references to the previous project's objects. It then has LoadData send every project
 * query in one batch, let each query's mapper read its own result set in turn, and run the
 * post-map actions afterwards. The mapped objects sit in the class's fields, and
 * GetObjectsFromPreviousSave gathers them into one list, passing over fields that are still null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Z.EntityFramework.Extensions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
    {
        /// <summary>
        /// Builds a flat list of loaded objects: the project, its owner and its default component
        /// first when set, then the values of each collection field in a fixed order. A collection
        /// field that is null is skipped rather than throwing, so the list is empty when every
        /// field is null.
        /// </summary>
        public List<IDataObjectsPropertyEvents> GetObjectsFromPreviousSave()
        {
            var result = new List<IDataObjectsPropertyEvents>();
            if (_project != null) result.Add(_project);
            if (_projectOwner != null) result.Add(_projectOwner);
            if (_projectDefaultComponent != null) result.Add(_projectDefaultComponent);
            _availableComponents?.Values.ForEach(result.Add);
            _billOfMaterialsCustomEntries?.Values.ForEach(result.Add);
            _billOfMaterialsEntries?.Values.ForEach(result.Add);
            _billOfMaterialsExternalLoadEntries?.Values.ForEach(result.Add);
            _billOfMaterialsSpecialEntries?.Values.ForEach(result.Add);
            _breakers?.Values.ForEach(result.Add);
            _circuits?.Values.ForEach(result.Add);
            _circuitEquipmentCoordinates?.Values.ForEach(result.Add);
            _circuitOwners?.Values.ForEach(result.Add);
            _circuitReferenceDrawings?.Values.ForEach(result.Add);
            _circuitReferences?.Values.ForEach(result.Add);
            _connectionComponents?.Values.ForEach(result.Add);
            _connectionComponentTags?.Values.ForEach(result.Add);
            _connectionDefaultComponents?.Values.ForEach(result.Add);
            _connectionMIQSpecifications?.Values.ForEach(result.Add);
            _connectionMIQUsageMarkings?.Values.ForEach(result.Add);
            _connections?.Values.ForEach(result.Add);
            _defaultComponents?.Values.ForEach(result.Add);
            _defaultMIQSpecifications?.Values.ForEach(result.Add);
            _designCircuitBreakers?.Values.ForEach(result.Add);
            _designCircuits?.Values.ForEach(result.Add);
            _designConnections?.Values.ForEach(result.Add);
            _designHeaterSetBreakers?.Values.ForEach(result.Add);
            _designHeaterSets?.Values.ForEach(result.Add);
            _designMIQHeaters?.Values.ForEach(result.Add);
            _designSegmentFormatArguments?.Values.ForEach(result.Add);
            _designSegmentHeaterSets?.Values.ForEach(result.Add);
            _designSegmentHeatSinks?.Values.ForEach(result.Add);
            _designSegmentHeatUpCoolDownPoints?.Values.ForEach(result.Add);
            _designSegmentMIQHeaters?.Values.ForEach(result.Add);
            _designSegments?.Values.ForEach(result.Add);
            _externalLoadCircuitBreakers?.Values.ForEach(result.Add);
            _externalLoadCircuitOwners?.Values.ForEach(result.Add);
            _externalLoadCircuits?.Values.ForEach(result.Add);
            _logEntries?.Values.ForEach(result.Add);
            _miqCircuitOverrides?.Values.ForEach(result.Add);
            _nodes?.Values.ForEach(result.Add);
            _panelOwners?.Values.ForEach(result.Add);
            _panels?.Values.ForEach(result.Add);
            _projectCatalogPartExtraRequirements?.Values.ForEach(result.Add);
            _projectDefaultTagNames?.Values.ForEach(result.Add);
            _projectReferenceDrawings?.Values.ForEach(result.Add);
            _segmentHeatSinks?.Values.ForEach(result.Add);
            _segmentReferences?.Values.ForEach(result.Add);
            _segments?.Values.ForEach(result.Add);
            // Only selectable catalog parts tied to a project are included; those whose Project is
            // null are left out.
            _selectableCatalogParts?.Values.Where(o => o.Project != null).ForEach(result.Add);
            return result;
        }
        private void LoadProject(Guid projectId)
        {
            // Called before any query runs, so the mapping that follows starts with no references
            // to the previous project's objects.
            ClearReferencesToOldProjectObjects();
            // The anonymous object supplies the ProjectId parameter, which Dapper binds by name
            // for every query in the batch.
            LoadData(_projectQueries, new {ProjectId = projectId}, _referenceDataStore);
            // Project can still be null after loading, for example when no row matched the id, so
            // the call is guarded.
            Project?.MarkOld(true);
        }
        /// <summary>
        /// Runs a list of queries in one database round trip, hands the results to each query's
        /// mapper in list order, then runs the post-map actions.
        /// </summary>
        private static void LoadData(List<DataQuery> dataQueries, object parameters, CompuTraceReferenceDataStore referenceDataStore)
        {
            if (dataQueries == null) { throw new ArgumentNullException(nameof(dataQueries)); }

            // Joins the SQL texts into one batch: two queries A and B become "A;" plus a newline
            // plus "B", so one command returns one result set per query.
            var combinedSql = string.Join(";" + Environment.NewLine, dataQueries.Select(s => s.Sql));
            // The connection string comes from the reference data store passed in, and the
            // connection and the grid reader are disposed together once mapping ends.
            using (var connection = new SqlConnection(referenceDataStore.ConnectionString))
            using (var items = connection.QueryMultiple(combinedSql, parameters))
            {
                // Dapper's grid reader yields result sets only forward and in order, so the list
                // order must match the SQL order and each mapper must consume its own result set
                // before the next one runs; a mapper that reads too few or too many sets shifts
                // every later mapper.
                foreach (var dataQuery in dataQueries)
                {
                    dataQuery.Mapper(items);
                }
            }
            // Runs only after every mapper has finished and the connection is closed, so post-map
            // actions can rely on all result sets being mapped. They run in parallel in no set
            // order, so none may depend on another. Queries without an action are skipped.
            // They read outside an ambient transaction, as those the pool's threads run already do: one that the calling
            // thread runs would otherwise enlist a second connection, which needs a distributed transaction (Mono has none).
            using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
                Parallel.Invoke(dataQueries.Where(o => o.PostMapAction != null).Select(o => o.PostMapAction).ToArray());
        }
    }
}
