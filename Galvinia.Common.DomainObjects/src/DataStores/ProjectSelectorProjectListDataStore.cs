using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.EFProjectSelector.DataModel;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Project list merged from one or more project selector databases; each item carries the
    /// connection string, database name and schema version it came from.
    /// </summary>
    public class ProjectSelectorProjectListDataStore : ADataStore, IProjectListDataStore
    {
        List<ProjectListItem> _ProjectList = new List<ProjectListItem>();

        /// <summary>
        /// Constructor that creates an empty ProjectSelectorProjectListDataStore for use by the ProjectSelector.
        /// </summary>
        public ProjectSelectorProjectListDataStore()
        {
            AutoMapperConfig.Config();
        }
        /// <summary>
        /// Constructor that creates a ProjectSelectorProjectListDataStore and Initializes it from a single ProjectSelector DB
        /// </summary>
        /// <param name="entities"></param>
        public ProjectSelectorProjectListDataStore(ProjectSelectorEntities entities)
        {
            // Mapping below relies on AutoMapper being configured first.
            AutoMapperConfig.Config();

            _ProjectList = new List<ProjectListItem>();
            Add(entities);
        }

        public System.Linq.IQueryable<ProjectListItem> ProjectList
        {
            get
            {
                return _ProjectList.AsQueryable();
            }
        }

        public void Save(Project project)
        {
            throw new NotImplementedException("Should not be implemented");
        }

        public void Add(ProjectSelectorEntities entities)
        {
            string strConnectionString = entities.Database.Connection.ConnectionString;
            string strDatabaseName = entities.Database.Connection.Database;
            // Throws if the database has no DatabaseSchemaVersion configuration row, because
            // FirstOrDefault returns null.
            string strDatabaseSchemaVersion = entities.LocalConfigurations.FirstOrDefault(lc => lc.configuration_name == "DatabaseSchemaVersion").configuration_value;

            //If the project has already been added to the datastore, just return
            if (_ProjectList.Any(pli => pli.DatabaseName == strDatabaseName && pli.DatabaseSchemaVersion == strDatabaseSchemaVersion))
                return;

            // ToList loads the rows before mapping, so AutoMapper runs in memory rather than
            // inside the query.
            var projectList = entities.Projects.ToList().Select(cf => Mapper.Map<ProjectListItem>(cf)).ToList();
            //add the database name and connection string
            projectList.ForEach(pli => { pli.ConnectionString = strConnectionString; pli.DatabaseName = strDatabaseName; pli.DatabaseSchemaVersion = strDatabaseSchemaVersion; });
            _ProjectList.AddRange(projectList);
            // Distinct uses ProjectListItem equality; with default reference equality the freshly
            // mapped items are never removed as duplicates.
            _ProjectList = _ProjectList.Distinct().ToList();
        }
    }
}
