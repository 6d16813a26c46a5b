/*
 * Updates one AvailableComponent row, either with the full fixed UPDATE built at construction or
 * with a statement limited to named properties. Both paths store their SQL in _executeSql and run
 * it through the inherited Execute, so whichever statement was stored last is the one executed.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Typed update command for AvailableComponent; derived save commands call Update and Execute
    /// from here.
    /// </summary>
    public class UpdateAvailableComponentCommand : UpdateCommand<Galvinia.CompuTrace.Data.DTO.AvailableComponent>
    {

        #region Query Text

        /// <summary>
        /// Full statement that writes every listed column, keyed on AvailableComponentID.
        /// </summary>
        private readonly string updateSql = @"
            UPDATE [AvailableComponent] SET [IsParallel] = @IsParallel, [ProjectID] = @ProjectID, [ComponentFieldID] = @ComponentFieldID, [Ordinal] = @Ordinal, [SelectableCatalogPartID] = @SelectableCatalogPartID  WHERE AvailableComponent.AvailableComponentID = @AvailableComponentID
            ";

        /// <summary>
        /// Appended after the partial SET clause in the property-limited Update.
        /// </summary>
        private readonly string whereSql = @"
        	   WHERE [AvailableComponent].[AvailableComponentID] = @AvailableComponentID
            ";

        #endregion

        #region Constructor

        #region General Constructor
        public UpdateAvailableComponentCommand(Galvinia.CompuTrace.Data.DTO.Interface.IAvailableComponent source)
            : base(source)
        {            
            // Table name stored for the base class.
            _tableName = "[AvailableComponent]";
            // Trim drops the leading and trailing whitespace of the verbatim string.
            _executeSql = updateSql.Trim() ?? "";
        }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IAvailableComponent _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IAvailableComponent)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Runs whatever _executeSql currently holds, which is the full statement unless the
        /// overload below has replaced it.
        /// </summary>
        public virtual void Update(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        /// <summary>
        /// The assignment stays on the instance, so a later Update without names on the same object
        /// runs this narrowed statement as well.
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
