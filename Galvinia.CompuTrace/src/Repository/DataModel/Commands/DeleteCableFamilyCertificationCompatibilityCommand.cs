/*
 * Deletes rows from the CableFamilyCertificationCompatibility table. Each constructor builds the
 * full statement once and stores it in the inherited _executeSql. Delete then passes the caller's
 * connection and transaction to the inherited Execute. Constructors that take a criteria string
 * append it verbatim as the WHERE clause. The single-argument constructor instead matches one row
 * through the ID parameter. Nothing in other tables is touched before the delete runs.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCableFamilyCertificationCompatibilityCommand : DeleteCommand<Data.DTO.CableFamilyCertificationCompatibility>
	{
		#region SQL

		/// <summary>
		/// The verbatim literal starts with a line break and indentation and ends with a space.
		/// Whatever is appended later is therefore separated from the table name.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CableFamilyCertificationCompatibility] ";
		private readonly string whereSql = "WHERE [CableFamilyCertificationCompatibility].[CableFamilyCertificationCompatibilityID] = @CableFamilyCertificationCompatibilityID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteCableFamilyCertificationCompatibilityCommand(...)

        /// <summary>
        /// Null or "" criteria throws InvalidOperationException before any SQL is stored; a
        /// whitespace-only string passes. With criteria "WHERE A = 1", the stored text is the
        /// DELETE line, two spaces, then "WHERE A = 1", because deleteSql already ends in a space.
        /// </summary>
        public DeleteCableFamilyCertificationCompatibilityCommand(ICableFamilyCertificationCompatibility source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)

		#region DeleteCableFamilyCertificationCompatibilityCommand(...)

        /// <summary>
        /// Same check and concatenation as the source overload. The certification object, not the
        /// compatibility row, is what reaches the base constructor.
        /// </summary>
        public DeleteCableFamilyCertificationCompatibilityCommand(ICableFamilyCertification parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)

		#region DeleteCableFamilyCertificationCompatibilityCommand(...)

        public DeleteCableFamilyCertificationCompatibilityCommand(IElectricalStandardsClass parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)

		#region DeleteCableFamilyCertificationCompatibilityCommand(...)

        public DeleteCableFamilyCertificationCompatibilityCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)

		#region DeleteCableFamilyCertificationCompatibilityCommand(...)

        public DeleteCableFamilyCertificationCompatibilityCommand(IElectricalStandardsGroup parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)

        #region DeleteCableFamilyCertificationCompatibilityCommand(...)

        /// <summary>
        /// Needs no criteria check, since the WHERE text is fixed and targets one row by its ID.
        /// </summary>
        public DeleteCableFamilyCertificationCompatibilityCommand(ICableFamilyCertificationCompatibility source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteCableFamilyCertificationCompatibilityCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// The cast throws InvalidCastException if the object held in _source does not implement
        /// ICableFamilyCertificationCompatibility.
        /// </summary>
        private ICableFamilyCertificationCompatibility _instance
		{
			get { return (ICableFamilyCertificationCompatibility)_source; }
		}
		#endregion Instance
		
		#region Delete

		/// <summary>
		/// The single inherited Execute call removes only rows of this table that match the stored
		/// WHERE text.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
