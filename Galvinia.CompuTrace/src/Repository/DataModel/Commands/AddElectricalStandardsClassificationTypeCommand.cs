/*
 * Stores one ElectricalStandardsClassificationType row, with its name and label text, in the
 * database. The constructor places the INSERT in _executeSql, and Add runs it on the given
 * connection inside the given transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddElectricalStandardsClassificationTypeCommand : AddCommand<Data.DTO.ElectricalStandardsClassificationType>
    {
		/// <summary>
		/// Three columns filled by three parameters of matching names. The FROM-less SELECT yields
		/// one row.
		/// </summary>
		private readonly String insertSql = "INSERT [ElectricalStandardsClassificationType] ([ElectricalStandardsClassificationTypeID], [ClassificationTypeName], [ClassificationTypeLabelText]) SELECT @ElectricalStandardsClassificationTypeID, @ClassificationTypeName, @ClassificationTypeLabelText";

        public AddElectricalStandardsClassificationTypeCommand(Data.DTO.Interface.IElectricalStandardsClassificationType source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        /// <summary>
        /// Cast of _source to IElectricalStandardsClassificationType, which throws for an
        /// incompatible object.
        /// </summary>
        private Data.DTO.Interface.IElectricalStandardsClassificationType _instance
        {
            get { return (Data.DTO.Interface.IElectricalStandardsClassificationType)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
