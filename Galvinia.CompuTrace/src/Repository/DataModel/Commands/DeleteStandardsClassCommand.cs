/*
 * Builds a SQL DELETE against the StandardsClass table and runs it through the base command. Eight
 * constructors take criteria and append it to the DELETE prefix. One of them takes the row itself,
 * and seven take a parent: ICableFamilyCertificationCompatibility,
 * ICatalogPartCertificationCompatibility, ICircuit, IElectricalStandardsDivisionOrZone,
 * IElectricalStandardsGroup, IExternalLoadCircuit or ITClassCompatibility. A ninth, given only an
 * ITClassCompatibility, uses the fixed two-column key match. Delete forwards the connection and
 * transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known StandardsClass.
	/// </summary>
	public class DeleteStandardsClassCommand : DeleteCommand<StandardsClass>
	{
		private readonly string deleteSql = @"
				DELETE FROM [StandardsClass] ";
		private readonly string whereSql = @"WHERE [StandardsClass].[ID] = @ID AND [StandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID";

		public DeleteStandardsClassCommand(IStandardsClass source, string criteria)
			: base(source)
		{
			// Null or "" throws InvalidOperationException with the StandardsClass message. Other
			// text, even blank spaces, is accepted and appended after one space.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Each parent overload differs only in the object handed to the base. The SQL is the
		/// prefix plus criteria, with no check that the criteria relate to that parent.
		/// </summary>
		public DeleteStandardsClassCommand(ICableFamilyCertificationCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(ICatalogPartCertificationCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(IElectricalStandardsGroup parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(IExternalLoadCircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(ITClassCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the StandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteStandardsClassCommand(ITClassCompatibility source)
			: base(source)
		{
			// Gives "DELETE FROM [StandardsClass]  WHERE [StandardsClass].[ID] = @ID AND
			// [StandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID" after
			// the prefix's line break and tabs.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IStandardsClass _instance
		{
			// Throws InvalidCastException if _source does not implement IStandardsClass.
			get { return (IStandardsClass)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Runs whatever statement the chosen constructor assembled, inside the caller's
			// transaction.
			base.Execute(connection, dbTransaction);
		}
	}
}
