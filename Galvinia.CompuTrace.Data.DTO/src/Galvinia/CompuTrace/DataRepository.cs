/*
 * Maps API project DTOs into data-layer Project objects and sets the project's dirty flags.
 */
using System;
using System.Configuration;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace
{
    public class DataRepository
    {
        private readonly string _cnString;

        /// <summary>
        /// When useConnectionName is true, the argument is treated as a name and looked up in the
        /// application's configured connection strings. ConnectionString is left unset by this
        /// constructor.
        /// </summary>
        public DataRepository(string connectionString = "Default", bool useConnectionName = true)
        {
            if (useConnectionName)
            {
                _cnString = ConfigurationManager.ConnectionStrings[connectionString].ConnectionString;
            }
            else
            {
                _cnString = connectionString;
            }
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// A call with a single string, as in UnitOfWork, binds to this overload rather than to the
        /// one with optional parameters.
        /// </summary>
        public DataRepository(string connectionString)
        {
            _cnString = connectionString;
            ConnectionString = _cnString;
        }

        public virtual Project MapApiDtoToData(IProject apiProject)
        {
            var project = new ProjectMapper(apiProject);
                      
            project.IsSelfDirty = apiProject.IsSelfDirty;
            // The project counts as dirty if it is dirty or self-dirty itself, or if any circuit
            // is new, deleted or dirty. A null Circuits list counts as clean.
            project.IsDirty = apiProject.IsDirty || apiProject.IsSelfDirty
               || (apiProject.Circuits?.Any(c => c.IsNew || c.IsDeleted || c.IsDirty) ?? false);
            return project;
        }

        public virtual Project MapApiDtoToData(IProject apiProject, Func<object, string, bool> callback)
        {
            var project = new ProjectMapper(apiProject);

            project.IsSelfDirty = apiProject.IsSelfDirty;
            project.IsDirty = apiProject.IsDirty || apiProject.IsSelfDirty
               || (apiProject.Circuits?.Any(c => c.IsNew || c.IsDeleted || c.IsDirty) ?? false);
            return project;
        }

    }
}
