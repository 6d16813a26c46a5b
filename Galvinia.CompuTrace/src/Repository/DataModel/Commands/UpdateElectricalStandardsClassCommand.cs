namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ElectricalStandardsClass row keyed by ElectricalStandardsClassID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateElectricalStandardsClassCommand : UpdateCommand<Data.DTO.ElectricalStandardsClass>
    {
        private readonly String updateSql = @"
            UPDATE [ElectricalStandardsClass] SET [ElectricalStandardsAgencyID] = @ElectricalStandardsAgencyID, [ClassName] = @ClassName, [IsOrdinary] = @IsOrdinary  WHERE ElectricalStandardsClass.ElectricalStandardsClassID = @ElectricalStandardsClassID
            ";

        private readonly String whereSql = @"
               WHERE [ElectricalStandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID
            ";

        public UpdateElectricalStandardsClassCommand(Data.DTO.Interface.IElectricalStandardsClass source)
            : base(source)
        {
            this._tableName = "[ElectricalStandardsClass]";
            this._executeSql = updateSql.Trim() ?? "";
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
