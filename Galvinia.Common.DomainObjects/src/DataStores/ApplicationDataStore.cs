/*
 * Loads reference data from an Entity Framework context (units, cultures, users, projects, and
 * electrical standards agencies with their related records) and maps each row into a domain object
 * with AutoMapper. Each list is cached in its own field. A list is filled either by the
 * constructor when preloadData is true, or by the first read of its property while the field is
 * still null. Once filled, a list is not re-read from the database. The same context backs the
 * change check and SubmitChanges, which saves and then raises SubmittedChanges.
 */
using AutoMapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.EFDataAccess.Model;
using Culture = Galvinia.Common.DomainObjects.DataObjects.Culture;
using ElectricalStandardsAgency = Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency;
using Unit = Galvinia.Common.DomainObjects.DataObjects.Unit;
using User = Galvinia.Common.DomainObjects.DataObjects.User;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class ApplicationDataStore : IApplicationDataStore, IDataStore
    {
        #region FIELDS

        /// <summary>
        /// Shared by the lazy getters, HasUnsavedChanges and SubmitChanges, so all of them see one
        /// change tracker.
        /// </summary>
        private readonly ComputraceEntities _entities;
        /// <summary>
        /// Each cache field is null until its list is loaded, and a property getter uses that null
        /// to decide whether to query.
        /// </summary>
        private IList<Culture> _cultures;
        private IList<ProjectListItem> _projectList;
        private IList<Unit> _units;
        private IList<User> _users;
        private IList<ElectricalStandardsAgency> _electricalStandardsAgencies;

        #endregion //FIELDS

        #region PROPERTIES

        public e_CompuTraceDataContextType CompuTraceDataContextType { get; }

        public IDatabaseChecker DatabaseChecker { get; }

        /// <summary>
        /// Each query is materialized with ToList before Select, so Mapper.Map runs in memory
        /// instead of being part of the LINQ to Entities query, which could not translate it.
        /// </summary>
        private void LoadData(ComputraceEntities entities)
        {
            _units = entities.Units.ToList().Select(cp => Mapper.Map<Unit>(cp)).ToList();
            _cultures = entities.Cultures.ToList().Select(cp => Mapper.Map<Culture>(cp)).ToList();
            _users = entities.Users.ToList().Select(cp => Mapper.Map<User>(cp)).ToList();
            _projectList =
                entities.Projects.ToList().Select(cp => Mapper.Map<ProjectListItem>(cp)).ToList();
            // The Include paths eager-load the classes, groups, zones, compatibilities and
            // classification type, so the mapper sees them populated on the fetched entities. The
            // ElectricalStandardsAgency getter repeats this query, so a change to it must be made
            // in both places.
            _electricalStandardsAgencies =
                entities.ElectricalStandardsAgencies.Include("Compatibilities.ElectricalStandardsDivisionOrZoneSet").
                                         Include("ElectricalStandardsClasses").
                                         Include(
                                             "ElectricalStandardsClasses.ElectricalStandardsDivisionOrZones").
                                         Include(
                                             "ElectricalStandardsClasses.ElectricalStandardsGroups.CableFamilyCertificationCompatibilities").
                                         Include(
                                             "ElectricalStandardsClassificationType")
                        .ToList()
                        .Select(agency => Mapper.Map<ElectricalStandardsAgency>(agency))
                        .ToList();
        }

        #endregion //PROPERTIES

        #region IApplicationDataStore

        #region EVENTS

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        #endregion //EVENTS

        #region METHODS

        public void Dispose()
        {
            throw new NotImplementedException();
        }

        public IList GetTable(Type type)
        {
            throw new NotImplementedException();
        }

        public IList<TEntity> GetTable<TEntity>() where TEntity : class
        {
            throw new NotImplementedException();
        }

        public bool HasUnsavedChanges()
        {
            // Only entities tracked by the context count here. A user appended to the cached Users
            // list is not reported until SubmitChanges adds it to the context.
            return _entities.ChangeTracker.HasChanges();
        }

        public void SubmitChanges()
        {
            // Users added to the list (the agent factory's installation user) are stored under their
            // IDs. The event is raised with three empty type lists; subscribers learn no changed types.
            foreach (var user in (_users ?? new List<User>()).Where(u => !_entities.Users.Any(e => e.UserID == u.UserID)).ToList())
                _entities.Users.Add(Mapper.Map<EFDataAccess.Model.User>(user));
            // Saves every tracked change on the context, not only the users added above. If it
            // throws, the event below is not raised.
            _entities.SaveChanges();
            SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(new List<Type>(), new List<Type>(), new List<Type>()));
        }

        #endregion //METHODS

        #endregion //IApplicationDataStore

        #region CONSTRUCTOR

        /// <summary>
        /// AutoMapperConfig.Config runs first because LoadData maps immediately. With preloadData
        /// false, each list waits for its first property read.
        /// </summary>
        public ApplicationDataStore(ComputraceEntities entities, e_CompuTraceDataContextType type, bool preloadData = true)
        {
            AutoMapperConfig.Config(null);
            _entities = entities;
            try
            {
                if (preloadData)
                {
                    LoadData(entities);
                }
                DatabaseChecker = new SQLConnectionChecker();

                _entities = entities;
                CompuTraceDataContextType = type;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion //CONSTRUCTOR

        #region PROPERTIES

        public IList<ProjectListItem> ProjectList
        {
            // Lazy load: the first read queries and maps the projects, and later reads return the
            // same list instance.
            get { return _projectList ?? (_projectList = _entities.Projects.ToList().Select(cp => Mapper.Map<ProjectListItem>(cp)).ToList()); }
        }

        public IList<Unit> Units
        {
            get { return _units ?? (_units = _entities.Units.ToList().Select(cp => Mapper.Map<Unit>(cp)).ToList()); }
        }

        public IList<User> Users
        {
            get { return _users ?? (_users = _entities.Users.ToList().Select(cp => Mapper.Map<User>(cp)).ToList()); }
        }

        public IList<Culture> Cultures
        {
            get { return _cultures ?? (_cultures = _entities.Cultures.ToList().Select(cp => Mapper.Map<Culture>(cp)).ToList()); }
        }

        public IList<ElectricalStandardsAgency> ElectricalStandardsAgency
        {
            get
            {
                // The property name is singular but the value is the full agency list, built by
                // the same query as LoadData.
                return _electricalStandardsAgencies ?? (_electricalStandardsAgencies = _entities.ElectricalStandardsAgencies.Include("Compatibilities.ElectricalStandardsDivisionOrZoneSet").
                                         Include("ElectricalStandardsClasses").
                                         Include(
                                             "ElectricalStandardsClasses.ElectricalStandardsDivisionOrZones").
                                         Include(
                                             "ElectricalStandardsClasses.ElectricalStandardsGroups.CableFamilyCertificationCompatibilities").
                                         Include(
                                             "ElectricalStandardsClassificationType")
                        .ToList()
                        .Select(agency => Mapper.Map<ElectricalStandardsAgency>(agency))
                        .ToList());
            }

        }

        #endregion //PROPERTIES
    }
}
