/*
 * Deletes rows from the ElectricalStandardsClassificationType table. Constructors choose the WHERE
 * text, either caller criteria or the built-in ID match, and store the finished statement in the
 * inherited _executeSql. Delete runs it with the caller's connection and transaction. A settable
 * criteria string holds a clause that selects ElectricalStandardsAgency rows by their
 * ClassificationTypeID.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteElectricalStandardsClassificationTypeCommand : DeleteCommand<Data.DTO.ElectricalStandardsClassificationType>
	{
		private string _whereElectricalStandardsAgency = " WHERE ElectricalStandardsAgency.ClassificationTypeID = @ElectricalStandardsClassificationTypeID";

		#region SQL

		private readonly string deleteSql = @"
				DELETE FROM [ElectricalStandardsClassificationType] ";
		private readonly string whereSql = "WHERE [ElectricalStandardsClassificationType].[ElectricalStandardsClassificationTypeID] = @ElectricalStandardsClassificationTypeID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteElectricalStandardsClassificationTypeCommand(...)

        /// <summary>
        /// Null or "" criteria raises InvalidOperationException. Other text is appended after an
        /// extra space, so "WHERE D = 4" yields DELETE FROM [ElectricalStandardsClassificationType]
        /// WHERE D = 4.
        /// </summary>
        public DeleteElectricalStandardsClassificationTypeCommand(IElectricalStandardsClassificationType source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClassificationType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteElectricalStandardsClassificationTypeCommand(...)

		#region DeleteElectricalStandardsClassificationTypeCommand(...)

        /// <summary>
        /// The agency object goes to the base constructor; the delete still targets the
        /// classification type table.
        /// </summary>
        public DeleteElectricalStandardsClassificationTypeCommand(IElectricalStandardsAgency parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClassificationType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteElectricalStandardsClassificationTypeCommand(...)

        #region DeleteElectricalStandardsClassificationTypeCommand(...)

        /// <summary>
        /// Uses the fixed key match and skips the criteria check.
        /// </summary>
        public DeleteElectricalStandardsClassificationTypeCommand(IElectricalStandardsClassificationType source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteElectricalStandardsClassificationTypeCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        private IElectricalStandardsClassificationType _instance
		{
			get { return (IElectricalStandardsClassificationType)_source; }
		}
		#endregion Instance


		#region Search Criteria

		/// <summary>
		/// The property exposes the agency clause for callers to read or replace.
		/// </summary>
		public virtual string ElectricalStandardsAgencyCriteria
		{
			get { return _whereElectricalStandardsAgency; }
			set { _whereElectricalStandardsAgency = value; }
		}
		#endregion Search Criteria
		
		#region Delete

		/// <summary>
		/// Runs only the stored statement, so agency rows are not deleted here.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
