/*
 * Deletes rows from the CompatibilityType table with SQL fixed at construction and run by the
 * inherited Execute. With criteria, the caller's WHERE text follows the table name. Without
 * criteria, rows are matched on CompatibilityTypeID.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCompatibilityTypeCommand : DeleteCommand<CompatibilityType>
	{
		/// <summary>
		/// WHERE clause over the Compatibility table's CompatibilityTypeID column.
		/// CompatibilityCriteria reads and replaces it.
		/// </summary>
		private string _whereCompatibility = " WHERE Compatibility.CompatibilityTypeID = @CompatibilityTypeID";

		private readonly string deleteSql = @"
				DELETE FROM [CompatibilityType] ";
		private readonly string whereSql = @"WHERE [CompatibilityType].[CompatibilityTypeID] = @CompatibilityTypeID";

		public DeleteCompatibilityTypeCommand(ICompatibilityType source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityTypeCommand(ICompatibility parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityTypeCommand(ICompatibility source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException when the stored object is not an
		/// ICompatibilityType.
		/// </summary>
		private ICompatibilityType _instance
		{
			get { return (ICompatibilityType)_source; }
		}

		public virtual string CompatibilityCriteria
		{
			get
			{
				return _whereCompatibility;
			}
			set
			{
				_whereCompatibility = value;
			}
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
