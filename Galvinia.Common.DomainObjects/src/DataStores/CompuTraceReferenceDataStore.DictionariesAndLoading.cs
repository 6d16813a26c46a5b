/*
 * Holds the reference data the store serves from SQL Server and runs the batched loads that fill
 * it. Default and user-defined ("Ude") sets are kept apart, and combined views are built from them
 * on first read. Project lists are queried again on every read, and users can be topped up as they
 * are created. LoadData sends all queries of a batch as one SQL command and runs each query's
 * mapper in the batch's order. After every mapper has read its results, it runs the post-map
 * actions in parallel, and these link objects across the dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceReferenceDataStore
    {
        public IReadOnlyDictionary<Guid, InsulationDimension> DefaultInsulationDimensionDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, InsulationKValue> DefaultInsulationKValueDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, InsulationType> UdeInsulationTypeDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, InsulationTypeOwner> UdeInsulationTypeOwnerDictionaryByInsulationTypeID { get; set; }

        public IReadOnlyDictionary<Guid, InsulationDimension> UdeInsulationDimensionDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, InsulationKValue> UdeInsulationKValueDictionary { get; private set; }

        /// <summary>
        /// Built once, on the first read, as the union of default and Ude insulation types, then
        /// cached in _allInsulationTypeDictionary; only a null field causes a rebuild, so later
        /// changes to either source set are not seen. Union drops objects that compare equal, but
        /// two distinct objects with the same InsulationTypeID make ToDictionary throw
        /// ArgumentException.
        /// </summary>
        public IReadOnlyDictionary<Guid, InsulationType> InsulationTypeDictionary
        {
            get
            {
                return _allInsulationTypeDictionary ?? (
                    _allInsulationTypeDictionary =
                        DefaultInsulationTypeDictionary.Values.Union(UdeInsulationTypeDictionary.Values).ToDictionary(o => o.InsulationTypeID));
            }
        }

        /// <summary>
        /// Same cached merge as InsulationTypeDictionary, keyed by InsulationDimensionID, with the
        /// same duplicate-ID rule.
        /// </summary>
        public IReadOnlyDictionary<Guid, InsulationDimension> InsulationDimensionDictionary
        {
            get
            {
                return _allInsulationDimensionDictionary ?? (
                           _allInsulationDimensionDictionary =
                               DefaultInsulationDimensionDictionary.Values.Union(UdeInsulationDimensionDictionary.Values).ToDictionary(o => o.InsulationDimensionID));
            }
        }

        /// <summary>
        /// Same cached merge of default and Ude sets, keyed by InsulationKValueID.
        /// </summary>
        public IReadOnlyDictionary<Guid, InsulationKValue> InsulationKValueDictionary
        {
            get
            {
                return _allInsulationKValueDictionary ?? (
                           _allInsulationKValueDictionary =
                               DefaultInsulationKValueDictionary.Values.Union(UdeInsulationKValueDictionary.Values).ToDictionary(o => o.InsulationKValueID));
            }
        }

        public IReadOnlyDictionary<int, InsulationSize> InsulationSizeDictionary { get; private set; }

        public Dictionary<int, LogEntryType> LogEntryTypeDictionary { get; set; }

        public IReadOnlyDictionary<int, MIQColdLeadLength> MIQColdLeadLengthDictionary { get; private set; }

        public IReadOnlyDictionary<int, MIQColdLeadSize> MIQColdLeadSizeDictionary { get; private set; }

        public IReadOnlyDictionary<int, MIQMethodOfProtection> MIQMethodOfProtectionDictionary { get; private set; }

        public IReadOnlyDictionary<int, MIQQuickDisconnect> MIQQuickDisconnectDictionary { get; private set; }

        public IReadOnlyDictionary<int, MIQUsageMarking> MIQUsageMarkingDictionary { get; private set; }

        public IReadOnlyDictionary<int, NodeType> NodeTypeDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, PipeType> UdePipeTypeDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, PipeSize> UdePipeSizeDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, PipeType> DefaultPipeTypeDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, PipeTypeOwner> UdePipeTypeOwnerDictionaryByPipeTypeID { get; set; }
        public IReadOnlyDictionary<Guid, PipeSize> DefaultPipeSizeDictionary { get; private set; }

        /// <summary>
        /// Same cached merge of default and Ude pipe types, keyed by PipeTypeID; a shared ID across
        /// distinct objects throws on first read.
        /// </summary>
        public IReadOnlyDictionary<Guid, PipeType> PipeTypeDictionary
        {
            get
            {
                return _allPipeTypeDictionary ?? (
                    _allPipeTypeDictionary =
                        DefaultPipeTypeDictionary.Values.Union(UdePipeTypeDictionary.Values).ToDictionary(o => o.PipeTypeID));
            }
        }

        /// <summary>
        /// Same cached merge of default and Ude pipe sizes, keyed by PipeSizeID.
        /// </summary>
        public IReadOnlyDictionary<Guid, PipeSize> PipeSizeDictionary
        {
            get
            {
                return _allPipeSizeDictionary ?? (
                           _allPipeSizeDictionary =
                               DefaultPipeSizeDictionary.Values.Union(UdePipeSizeDictionary.Values).ToDictionary(o => o.PipeSizeID));
            }
        }

        public IReadOnlyDictionary<Guid, ProcessFluid> UdeProcessFluidDictionary { get; private set; }

        public IReadOnlyDictionary<Guid, ProcessFluidOwner> UdeProcessFluidOwnerDictionaryByProcessFluidID { get; set; }

        public IReadOnlyDictionary<Guid, ProcessFluid> DefaultProcessFluidDictionary { get; private set; }

        /// <summary>
        /// Same cached merge of default and Ude process fluids, keyed by ProcessFluidID.
        /// </summary>
        public IReadOnlyDictionary<Guid, ProcessFluid> ProcessFluidDictionary
        {
            get
            {
                return _allProcessFluidDictionary ?? (
                    _allProcessFluidDictionary =
                        DefaultProcessFluidDictionary.Values.Union(UdeProcessFluidDictionary.Values).ToDictionary(o => o.ProcessFluidID));
            }
        }

        public IReadOnlyDictionary<int, ReportTemplate> ReportTemplateDictionaryByTemplateID { get; private set; }

        public IReadOnlyDictionary<Guid, SelectableCatalogPart> DefaultSelectableCatalogPartDictionary { get; private set; }

        public IReadOnlyDictionary<int, StandardInsulationDimension> StandardInsulationDimensionDictionary { get; private set; }

        public IReadOnlyDictionary<int, StandardPipeDiameter> StandardPipeDiameterDictionary { get; private set; }

        public IReadOnlyList<STATICDATA_QCoefficient_CT> STATICDATA_QCoefficientsList { get; private set; }

        public IReadOnlyList<STATICDATA_VCorCoefficient_CT> STATICDATA_VCorCoefficientsList { get; private set; }

        public IReadOnlyDictionary<int, TClass> TClassDictionary { get; private set; }

        public IReadOnlyDictionary<int, TClassCompatibility> TClassCompatibilityDictionary { get; private set; }

        public IReadOnlyDictionary<int, TemperatureControlType> TemperatureControlTypeDictionary { get; private set; }

        public IReadOnlyDictionary<int, Unit> UnitDictionary { get; private set; }

        /// <summary>
        /// Read-only view over _userDictionary; UpdateUsers adds to that same instance, so callers
        /// holding this reference see newly added users.
        /// </summary>
        public IReadOnlyDictionary<Guid, User> UserDictionary
        {
            get { return _userDictionary; }
        }

        public IReadOnlyDictionary<int, UserSettingDefaultPaperType> UserSettingDefaultPaperTypeDictionary { get; private set; }

        public IReadOnlyDictionary<int, UserSetting> UserSettingsDictionary { get; private set; }

        public IReadOnlyDictionary<int, WeatherBarrier> WeatherBarrierDictionary { get; private set; }

        /// <summary>
        /// Runs a new database query on every read; nothing is cached, so hold the result if you
        /// need it more than once.
        /// </summary>
        public IEnumerable<ProjectListItem> ProjectList
        {
            get { return GetNewProjectList(); }
        }

        private IEnumerable<ProjectListItem> GetNewProjectList()
        {
            IEnumerable<ProjectListItem> results;

            using (var connection = new SqlConnection(ConnectionString))
            {
                // HasConflicts is always false here. UpdatedLocally is 1 only when the owner's
                // server and client revisions match, so a project with no owner row (LEFT JOIN,
                // both revisions null) gets 0 because a null comparison is not true. ToList
                // produces a materialized list before the connection is disposed.
                results = connection.Query<ProjectListItem>(@"
SELECT  p.ProjectID,
		p.ProjectName,
		CAST(0 AS BIT) AS HasConflicts,
		p.ProjectNumber,
		p.LastModified AS LastModifiedLocal,
		p.UnitID,
		p.ElectricalStandardsAgencyID, 
	    CAST(CASE WHEN po.ServerRevision = po.ClientRevision THEN 1 ELSE 0 END AS BIT) AS UpdatedLocally,
	    po.IsDeactivated,
		po.ServerRevision AS ServerRevisionID,
		po.ServerRevisionDate,
		po.ClientRevision AS ClientRevisionID,
		po.UserID AS ProjectOwnerUserID,
	    u.Username AS OwnerDisplayName
FROM Project p
	 LEFT JOIN ProjectOwner po ON po.ProjectID = p.ProjectID
	 LEFT JOIN [User] u (NOLOCK) ON u.UserID = po.UserID").ToList();
            }

            return results;
        }

        public IEnumerable<Project> Projects
        {
            get { return GetNewListOfProjects(); }
        }

        /// <summary>
        /// Two queries run as one batch: the first mapper reads the Project result set and the
        /// second reads ProjectOwner. Only after both have read do the two post-map actions run in
        /// parallel, and these link projects and owners both ways. Each read builds new objects, so
        /// projects from two calls are never the same instances.
        /// </summary>
        private IEnumerable<Project> GetNewListOfProjects()
        {
            // The lambdas capture these locals, so a mapper that reassigns one makes the new
            // dictionary visible to both post-map actions and to the return below.
            Dictionary<Guid, Project> projects = new Dictionary<Guid, Project>();
            Dictionary<Guid, ProjectOwner> projectOwners = new Dictionary<Guid, ProjectOwner>();

            var queries = new List<DataQuery>()
            {
                new DataQuery("SELECT * FROM Project",
                    (data) =>
                    {
                        // Keyed by ProjectID; a repeated ProjectID in the table makes ToDictionary
                        // throw, which LoadData rethrows.
                        projects = data.Read<DataModels.Project.ProjectModel>().Select(Project.CreateFromModel).ToDictionary(o => o.ProjectID);
                    },
                    () =>
                    {
                        foreach (Project item in projects.Values)
                        {
                            // set the project owner if exists
                            if (projectOwners != null && projectOwners.ContainsKey(item.ProjectID))
                            {
                                item.SetProjectOwner(projectOwners[item.ProjectID]);
                            }

                            // Called for every project, whether or not an owner was found.
                            item.MarkOld(false);
                        }
                    }),
                new DataQuery("SELECT * FROM ProjectOwner",
                    (data) =>
                    {
                        // Owners are keyed by ProjectID, so at most one owner per project is
                        // allowed; a second owner row for the same project throws.
                        projectOwners = data.Read<DataModels.Project.ProjectOwnerModel>().Select(ProjectOwner.CreateFromModel).ToDictionary(o => o.ProjectID);
                    },
                    () =>
                    {
                        foreach (ProjectOwner item in projectOwners.Values)
                        {
                            // set the project
                            if (projects.ContainsKey(item.ProjectID))
                            {
                                item.SetProject(projects[item.ProjectID]);
                            }

                            // set the user, as the project's full load does
                            if (UserDictionary.ContainsKey(item.UserID))
                            {
                                // UserDictionary is whatever users are loaded at this point; this
                                // method does not refresh it, so an owner whose user is missing is
                                // left without one.
                                item.SetUser(UserDictionary[item.UserID]);
                            }

                            item.MarkOld(false);
                        }
                    })
            };

            LoadData(queries);

            return projects.Values.ToList();
        }

        /// <summary>
        /// Loads every user the first time the dictionary is empty. Later calls fetch only users
        /// whose CreatedDate is strictly later than the newest one already held. New users are then
        /// added to the shared dictionary.
        /// </summary>
        public void UpdateUsers()
        {
            IEnumerable<User> newUsers = new List<User>();

            var queries = new List<DataQuery>();

            if (_userDictionary.Values.Count == 0)
            {
                queries.Add(new DataQuery(_userSelectSql,
                    (data) =>
                    {
                        newUsers = data.Read<UserModel>().Select(User.CreateFromModel).ToList();
                    },
                    LoadChildrenForUser));
            }
            else
            {
                // The newest CreatedDate is written with the invariant culture in a fixed
                // year-month-day, 24-hour, millisecond pattern, so the literal does not depend on
                // the machine's regional settings.
                queries.Add(new DataQuery($"SELECT * FROM [User] (NOLOCK) WHERE CreatedDate > '{_userDictionary.Values.Max(o => o.CreatedDate).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'",
                (data) =>
                {
                    newUsers = data.Read<UserModel>().Select(User.CreateFromModel).ToList();
                },
                LoadChildrenForUser));
            }

            LoadData(queries);

            // IDs already in the dictionary are skipped, so re-fetched users keep the existing
            // instances and Add does not throw for them. This runs after LoadData, so
            // LoadChildrenForUser has already run on the new users before they are added here.
            newUsers.Where(user => !_userDictionary.ContainsKey(user.UserID)).ForEach(o => _userDictionary.Add(o.UserID, o));
        }

        /// <summary>
        /// Users are brought up to date first, then the UDE queries for udeType run as one batch;
        /// null is passed through to GetUdeDataQueries unchanged.
        /// </summary>
        public void ReloadUDEs(Type udeType = null)
        {
            UpdateUsers();

            LoadData(GetUdeDataQueries(udeType));
        }



        /// <summary>
        /// Precondition: dataQueries is non-null. Each mapper must read exactly the result sets its
        /// own SQL returns, in order, because the reader is shared. A mapper that reads too few or
        /// too many shifts every later mapper onto the wrong result set.
        /// </summary>
        private void LoadData(List<DataQuery> dataQueries)
        {
            if (dataQueries == null) throw new ArgumentNullException(nameof(dataQueries));

            // Joining with ";" sends the whole batch in one round trip, and QueryMultiple returns
            // the result sets in that same order.
            string sql = string.Join(";", dataQueries.Select(s => s.Sql));

            HtsxRepository r = new HtsxRepository(ConnectionString);

            using (var connection = new SqlConnection(ConnectionString))
            using (var data = connection.QueryMultiple(sql))
            {
                // A mapper that throws is written to the console and rethrown, so the load stops
                // and the caller sees the error.
                foreach (DataQuery query in dataQueries)
                {
                    try
                    {
                        query.Mapper(data);
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception);
                        throw;
                    }
                }
            }

            // Post-map actions start only after the connection and reader are disposed and every
            // mapper has finished. They run concurrently, so each must only touch data the others
            // do not write. Parallel.Invoke wraps any failure in an AggregateException, and an
            // empty array returns at once.
            Parallel.Invoke(dataQueries.Where(o => o.PostMapAction != null).Select(o => o.PostMapAction).ToArray());
        }

        /// <summary>
        /// Each lookup is built once, keyed by CableID, so linking costs one pass over the children
        /// instead of a search per cable. Children are appended to each cable's lists, not
        /// replaced. A family ID with no entry in CableFamilyDictionary leaves the cable's family
        /// unset.
        /// </summary>
        private void LoadChildrenForCable()
        {
            ILookup<int, CompatibilityCableSelectEntry> compatibilityCableSelectEntryLookup =
                CompatibilityCableSelectEntryDictionary.Values.ToLookup(o => o.CableID);
            ILookup<int, CablePart> cablePartLookupByCableID = CablePartDictionary.Values.ToLookup(o => o.CableID);

            foreach (Cable cable in CableDictionary.Values)
            {
                if (CableFamilyDictionary.ContainsKey(cable.CableFamilyID))
                {
                    cable.SetCableFamily(CableFamilyDictionary[cable.CableFamilyID]);
                }

                // A lookup returns an empty sequence for a missing key, so this check only avoids
                // an empty AddRange.
                if (compatibilityCableSelectEntryLookup.Contains(cable.CableID))
                {
                    cable.CompatibilityCableSelectEntries.AddRange(compatibilityCableSelectEntryLookup[cable.CableID]);
                }

                if (cablePartLookupByCableID.Contains(cable.CableID))
                {
                    cable.CableParts.AddRange(cablePartLookupByCableID[cable.CableID]);
                }

                cable.MarkOld(false);
            }
        }

        private void LoadChildrenForCableFamily()
        {
            // All three lookups are keyed by CableFamilyID and built before the loop.
            // CableDictionary must already be filled, or families get no cables.
            ILookup<int, Cable> cableLookupByCableFamilyID = CableDictionary.Values.ToLookup(o => o.CableFamilyID);
            ILookup<int, CableFamilyCertification> cableFamilyCertificationLookupByCableFamilyID = CableFamilyCertificationDictionary.Values.ToLookup(o => o.CableFamilyID);
            ILookup<int, CatalogPartCableFamilyCompatibility> catalogPartCableFamilyCompatibilityLookupByCableFamilyID = CatalogPartCableFamilyCompatibilityDictionary.Values.ToLookup(o => o.CableFamilyID);

            foreach (CableFamily cableFamily in CableFamilyDictionary.Values)
            {
                if (cableLookupByCableFamilyID.Contains(cableFamily.CableFamilyID))
                {
                    cableFamily.Cables.AddRange(cableLookupByCableFamilyID[cableFamily.CableFamilyID]);
                }

                if (cableFamilyCertificationLookupByCableFamilyID.Contains(cableFamily.CableFamilyID))
                {
                    cableFamily.CableFamilyCertifications.AddRange(cableFamilyCertificationLookupByCableFamilyID[cableFamily.CableFamilyID]);
                }

                if (catalogPartCableFamilyCompatibilityLookupByCableFamilyID.Contains(cableFamily.CableFamilyID))
                {
                    cableFamily.CatalogPartCableFamilyCompatibilities.AddRange(catalogPartCableFamilyCompatibilityLookupByCableFamilyID[cableFamily.CableFamilyID]);
                }

                // The comparison ignores case, so a family named "htsx" or "Htsx" also gets its
                // HTSX temperature limits, read through a new repository for each match.
                if (string.Compare(cableFamily.CableFamilyName, "HTSX", true) == 0)
                {
                    HtsxRepository htsx = new HtsxRepository();
                    cableFamily.HtsxTemperatureLimits = htsx.GetHtsxLimits();
                }

                cableFamily.MarkOld(false);
            }
        }

        private void LoadChildrenForCableFamilyCertification()
        {
            // Compatibilities are grouped by CableFamilyCertificationID and appended to the
            // matching certification; certifications without any are still passed to MarkOld.
            ILookup<int, CableFamilyCertificationCompatibility> child = CableFamilyCertificationCompatibilityDictionary.Values.ToLookup(o => o.CableFamilyCertificationID);

            foreach (CableFamilyCertification item in CableFamilyCertificationDictionary.Values)
            {
                if (child.Contains(item.CableFamilyCertificationID))
                {
                    item.CableFamilyCertificationCompatibilities.AddRange(child[item.CableFamilyCertificationID]);
                }

                item.MarkOld(false);
            }
        }

        /// <summary>
        /// Sets each part's parent cable and certification when their IDs are found. Its T-class
        /// compatibilities come from the CablePartTClassCompatibilityLookupByCablePartID property
        /// rather than from a lookup built here, so that property must be filled before this runs.
        /// </summary>
        private void LoadChildrenForCablePart()
        {
            foreach (var item in CablePartDictionary.Values)
            {
                if (CableDictionary.ContainsKey(item.CableID))
                {
                    item.SetCable(CableDictionary[item.CableID]);
                }

                if (CableFamilyCertificationDictionary.ContainsKey(item.CableFamilyCertificationID))
                {
                    item.SetCableFamilyCertification(CableFamilyCertificationDictionary[item.CableFamilyCertificationID]);
                }

                if (CablePartTClassCompatibilityLookupByCablePartID.Contains(item.CablePartID))
                {
                    item.CablePartTClassCompatibilities.AddRange(CablePartTClassCompatibilityLookupByCablePartID[item.CablePartID]);
                }

                item.MarkOld(false);
            }
        }
    }
}
