/*
 * Updates a DesignError row's name, description and notes by DesignErrorID. The overload that
 * takes property names updates only the named columns instead, using the base class's partial SET
 * text followed by whereSql.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    using Galvinia.CompuTrace.Data.DTO;

    public class UpdateDesignErrorCommand : UpdateCommand<Data.DTO.DesignError>
    {
		private readonly String updateSql = @"
            UPDATE [DesignError] SET [ErrorName] = @ErrorName, [ErrorDescription] = @ErrorDescription, [DeveloperNotes] = @DeveloperNotes  WHERE DesignError.DesignErrorID = @DesignErrorID
            ";

		/// <summary>
		/// Appended after the partial SET text with a space in between. Its bracketed form differs
		/// from the WHERE inside updateSql, but it matches the same row.
		/// </summary>
		private readonly String whereSql = @"
        	   WHERE [DesignError].[DesignErrorID] = @DesignErrorID
            ";

        public UpdateDesignErrorCommand(Data.DTO.Interface.IDesignError source)
            : base(source)
        {
            this._tableName = "[DesignError]";
            // Trim removes the verbatim string's surrounding newlines and indentation before the
            // text is stored.
            this._executeSql = updateSql.Trim() ?? "";
        }

        private Data.DTO.Interface.IDesignError _instance
        {
            get { return (Data.DTO.Interface.IDesignError)_source; }
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            // The partial statement replaces _executeSql for the rest of this instance's life, so
            // the other overload no longer runs the full update.
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
