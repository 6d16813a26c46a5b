/*
 * Adds a single ElectricalStandardsAgency row. The INSERT text is fixed at construction in the
 * inherited _executeSql, and Add executes it with the connection and transaction the caller
 * supplies.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddElectricalStandardsAgencyCommand : AddCommand<Data.DTO.ElectricalStandardsAgency>
    {
		/// <summary>
		/// Five columns and five parameters, in the same order. The SELECT without FROM produces
		/// exactly one row to insert.
		/// </summary>
		private readonly String insertSql = "INSERT [ElectricalStandardsAgency] ([ElectricalStandardsAgencyID], [AreaName], [ClassificationTypeID], [AutoignitionTempEnabled], [UseAlphaTClasses]) SELECT @ElectricalStandardsAgencyID, @AreaName, @ClassificationTypeID, @AutoignitionTempEnabled, @UseAlphaTClasses";

        public AddElectricalStandardsAgencyCommand(Data.DTO.Interface.IElectricalStandardsAgency source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.IElectricalStandardsAgency _instance
        {
            get { return (Data.DTO.Interface.IElectricalStandardsAgency)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
