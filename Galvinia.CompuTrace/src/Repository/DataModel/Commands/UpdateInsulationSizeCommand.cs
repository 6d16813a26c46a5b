/*
 * Renames one InsulationSize row. The full statement sets only InsulationSizeName, keyed on
 * @InsulationSizeID, and the overload that takes property names swaps in base-generated SET text
 * plus whereSql before executing.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    using Galvinia.CompuTrace.Data.DTO;

    public class UpdateInsulationSizeCommand : UpdateCommand<Data.DTO.InsulationSize>
    {
		private readonly String updateSql = @"
            UPDATE [InsulationSize] SET [InsulationSizeName] = @InsulationSizeName  WHERE InsulationSize.InsulationSizeID = @InsulationSizeID
            ";

		private readonly String whereSql = @"
        	   WHERE [InsulationSize].[InsulationSizeID] = @InsulationSizeID
            ";

        public UpdateInsulationSizeCommand(Data.DTO.Interface.IInsulationSize source)
            : base(source)
        {
            this._tableName = "[InsulationSize]";
            // Trim strips the surrounding whitespace. Its result is never null, so the
            // empty-string fallback is not reached.
            this._executeSql = updateSql.Trim() ?? "";
        }

        private Data.DTO.Interface.IInsulationSize _instance
        {
            get { return (Data.DTO.Interface.IInsulationSize)_source; }
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            // Once this is called, later parameterless Update calls on this instance reuse this
            // partial text instead of the full statement.
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
