/*
 * Updates ProjectDefaultComponent rows for a project, either setting DefaultComponentID through
 * the statement built at construction or only the properties named by the caller. The SQL is
 * stored in _executeSql and run by the inherited Execute. The only filter is ProjectID, so every
 * row of that project receives the new value.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Typed update command for ProjectDefaultComponent.
    /// </summary>
    public class UpdateProjectDefaultComponentCommand : UpdateCommand<Galvinia.CompuTrace.Data.DTO.ProjectDefaultComponent>
    {

        #region Query Text

        /// <summary>
        /// The WHERE clause uses ProjectID alone, so all rows sharing that project ID are set to
        /// the same DefaultComponentID.
        /// </summary>
        private readonly string updateSql = @"
            UPDATE [ProjectDefaultComponent] SET [DefaultComponentID] = @DefaultComponentID  WHERE ProjectDefaultComponent.ProjectID = @ProjectID
            ";

        /// <summary>
        /// ProjectID filter appended to the property-limited statement.
        /// </summary>
        private readonly string whereSql = @"
        	   WHERE [ProjectDefaultComponent].[ProjectID] = @ProjectID
            ";

        #endregion

        #region Constructor

        #region General Constructor
        public UpdateProjectDefaultComponentCommand(Galvinia.CompuTrace.Data.DTO.Interface.IProjectDefaultComponent source)
            : base(source)
        {            
            // Table name stored for the base class.
            _tableName = "[ProjectDefaultComponent]";
            // Trimmed full UPDATE used as the default statement.
            _executeSql = updateSql.Trim() ?? "";
        }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IProjectDefaultComponent _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IProjectDefaultComponent)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the stored statement, which is the full one unless the overload below has replaced
        /// it.
        /// </summary>
        public virtual void Update(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        /// <summary>
        /// Builds a SET clause for the named properties, adds the ProjectID filter and keeps it as
        /// the instance's statement from then on.
        /// </summary>
        public virtual void Update(IEnumerable<string> updatedPropertyNames, System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            // create temporary update sql only for this update
            _executeSql = GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }

        #endregion

    }
}
