/*
 * Builds a SQL DELETE against the ElectricalStandardsDivisionOrZoneSet table and runs it through
 * the base command. Three constructors require criteria: one takes the row itself, one an
 * ICompatibility parent and one an IElectricalStandardsDivisionOrZone parent. Each appends the
 * caller's WHERE text to the DELETE prefix. The IElectricalStandardsDivisionOrZone-only
 * constructor appends the fixed match on ElectricalStandardsDivisionOrZoneSetID instead. Two
 * settable clause properties hold ready-made filters for the related tables. Delete hands the
 * connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known ElectricalStandardsDivisionOrZoneSet.
	/// </summary>
	public class DeleteElectricalStandardsDivisionOrZoneSetCommand : DeleteCommand<ElectricalStandardsDivisionOrZoneSet>
	{
		/// <summary>
		/// Clause selecting Compatibility rows by ElectricalStandardsDivisionOrZoneSetID. Nothing
		/// in the constructors reads it, so it affects the SQL only when a caller passes its value
		/// as criteria.
		/// </summary>
		public virtual string CompatibilityCriteria
		{
			get { return _whereCompatibility; }
			set { _whereCompatibility = value; }
		}
		private string _whereCompatibility = " WHERE Compatibility.ElectricalStandardsDivisionOrZoneSetID = @ElectricalStandardsDivisionOrZoneSetID";
		public virtual string ElectricalStandardsDivisionOrZoneCriteria
		{
			get { return _whereElectricalStandardsDivisionOrZone; }
			set { _whereElectricalStandardsDivisionOrZone = value; }
		}
		private string _whereElectricalStandardsDivisionOrZone = " WHERE ElectricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneSetID = @ElectricalStandardsDivisionOrZoneSetID";
		private readonly string deleteSql = @"
				DELETE FROM [ElectricalStandardsDivisionOrZoneSet] ";
		private readonly string whereSql = @"WHERE [ElectricalStandardsDivisionOrZoneSet].[ElectricalStandardsDivisionOrZoneSetID] = @ElectricalStandardsDivisionOrZoneSetID";

		public DeleteElectricalStandardsDivisionOrZoneSetCommand(IElectricalStandardsDivisionOrZoneSet source, string criteria)
			: base(source)
		{
			// Null or "" throws InvalidOperationException. A string of spaces passes and would
			// leave a DELETE with no WHERE.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZoneSet DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The parent type picks the base overload; the SQL text depends only on criteria.
		/// </summary>
		public DeleteElectricalStandardsDivisionOrZoneSetCommand(ICompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZoneSet DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteElectricalStandardsDivisionOrZoneSetCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZoneSet DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteElectricalStandardsDivisionOrZoneSetCommand(IElectricalStandardsDivisionOrZone source)
			: base(source)
		{
			// Produces "DELETE FROM [ElectricalStandardsDivisionOrZoneSet]  WHERE
			// [ElectricalStandardsDivisionOrZoneSet].[ElectricalStandardsDivisionOrZoneSetID] =
			// @ElectricalStandardsDivisionOrZoneSetID" after the prefix's line break and tabs.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IElectricalStandardsDivisionOrZoneSet _instance
		{
			// Fails with InvalidCastException if _source does not implement
			// IElectricalStandardsDivisionOrZoneSet.
			get { return (IElectricalStandardsDivisionOrZoneSet)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
