/*
 * Adds one ElectricalStandardsGroup row linked to a class. The INSERT set in the constructor runs
 * when Add passes the connection and transaction on to the inherited Execute.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddElectricalStandardsGroupCommand : AddCommand<Data.DTO.ElectricalStandardsGroup>
    {
		/// <summary>
		/// A single-row SELECT feeds the three columns, each from the parameter that shares its
		/// name.
		/// </summary>
		private readonly String insertSql = "INSERT [ElectricalStandardsGroup] ([ElectricalStandardsGroupID], [ElectricalStandardsClassID], [GroupName]) SELECT @ElectricalStandardsGroupID, @ElectricalStandardsClassID, @GroupName";

        public AddElectricalStandardsGroupCommand(Data.DTO.Interface.IElectricalStandardsGroup source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.IElectricalStandardsGroup _instance
        {
            get { return (Data.DTO.Interface.IElectricalStandardsGroup)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
