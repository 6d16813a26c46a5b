/*
 * Adds one ElectricalStandardsClass row from an IElectricalStandardsClass DTO. Add only forwards
 * the caller's connection and transaction to the inherited Execute, which runs the INSERT the
 * constructor set up.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddElectricalStandardsClassCommand : AddCommand<Data.DTO.ElectricalStandardsClass>
    {
		/// <summary>
		/// Each column pairs by position with the parameter of the same name, so keep both lists
		/// aligned when editing.
		/// </summary>
		private readonly String insertSql = "INSERT [ElectricalStandardsClass] ([ElectricalStandardsClassID], [ElectricalStandardsAgencyID], [ClassName], [IsOrdinary]) SELECT @ElectricalStandardsClassID, @ElectricalStandardsAgencyID, @ClassName, @IsOrdinary";

        public AddElectricalStandardsClassCommand(Data.DTO.Interface.IElectricalStandardsClass source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.IElectricalStandardsClass _instance
        {
            get { return (Data.DTO.Interface.IElectricalStandardsClass)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
