/*
 * Builds and runs one DELETE against the Compatibility table. Each constructor stores an object as
 * the base command's source and writes the finished SQL text into _executeSql. The criteria
 * overloads append filter text supplied by the caller, and the one-argument overload appends the
 * fixed primary-key filter. Delete passes the caller's connection and transaction straight to the
 * inherited Execute, so the statement runs inside whatever transaction the caller opened.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// This class implements the delete command transaction for the database object [dbo].[Compatibility].
	/// </summary>
	public class DeleteCompatibilityCommand : DeleteCommand<Data.DTO.Compatibility>
	{
		readonly string deleteSql = @"
				DELETE FROM [Compatibility] ";

		readonly string whereSql = "WHERE [Compatibility].[CompatibilityID] = @CompatibilityID";

		/// <summary>
		/// Criteria is appended verbatim after the table name, so it must bring its own WHERE
		/// keyword. Null or empty criteria throws InvalidOperationException instead of leaving a
		/// DELETE with no filter at all.
		/// </summary>
		public DeleteCompatibilityCommand(ICompatibility source, string criteria) : base(source)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(ICableFamily parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(ICompatibilityEntry parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(ICompatibilityType parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(IElectricalStandardsAgency parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(IElectricalStandardsDivisionOrZoneSet parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(ITemperatureControlType parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Compatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteCompatibilityCommand(ICompatibility source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		} // Constructor()

		/// <summary>
		/// Casts the stored source to ICompatibility. Reading it throws InvalidCastException if the
		/// command was built from a related-row overload with an object that does not implement
		/// that interface.
		/// </summary>
		private ICompatibility _instance { get { return (ICompatibility)_source; } }

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Run this delete command
			Execute(connection, dbTransaction);
		}

	} // Class DeleteCompatibilityCommand


} // Namespace
