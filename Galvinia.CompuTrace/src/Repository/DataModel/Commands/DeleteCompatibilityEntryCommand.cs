/*
 * Removes CompatibilityEntry rows with one DELETE, built in the constructor and executed by the
 * inherited Execute under the caller's connection and transaction. Three constructors accept
 * caller criteria: from the entry itself, or from an ICompatibility or ICompatibilityEntryType
 * owner. One constructor matches on CompatibilityEntryID instead. Six settable properties expose
 * WHERE clauses that select rows in related tables by their CompatibilityEntryID column. Delete
 * makes only the one call to Execute.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCompatibilityEntryCommand : DeleteCommand<CompatibilityEntry>
	{
		private string _whereCompatibility = " WHERE Compatibility.CompatibilityEntryID = @CompatibilityEntryID";
		private string _whereCompatibilityCableSelectEntry = " WHERE CompatibilityCableSelectEntry.CompatibilityEntryID = @CompatibilityEntryID";
		private string _whereCompatibilityCatalogPartEntry = " WHERE CompatibilityCatalogPartEntry.CompatibilityEntryID = @CompatibilityEntryID";
		private string _whereCompatibilityLocalControlGroupEntry = " WHERE CompatibilityLocalControlGroupEntry.CompatibilityEntryID = @CompatibilityEntryID";
		private string _whereCompatibilityVoltageSelectEntry = " WHERE CompatibilityVoltageSelectEntry.CompatibilityEntryID = @CompatibilityEntryID";
		private string _whereComponent = " WHERE Component.CompatibilityEntryID = @CompatibilityEntryID";

		private readonly string deleteSql = @"
				DELETE FROM [CompatibilityEntry] ";
		private readonly string whereSql = @"WHERE [CompatibilityEntry].[CompatibilityEntryID] = @CompatibilityEntryID";

		/// <summary>
		/// Null and empty criteria both throw InvalidOperationException, and no SQL is composed in
		/// that case.
		/// </summary>
		public DeleteCompatibilityEntryCommand(ICompatibilityEntry source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityEntry DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The owner object is what the base stores as _source, while the criteria alone decide
		/// which rows the DELETE reaches.
		/// </summary>
		public DeleteCompatibilityEntryCommand(ICompatibility parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityEntry DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityEntryCommand(ICompatibilityEntryType parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityEntry DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Keyed form. The statement becomes DELETE FROM [CompatibilityEntry] followed by the fixed
		/// WHERE on CompatibilityEntryID, so only rows with the bound ID are removed.
		/// </summary>
		public DeleteCompatibilityEntryCommand(ICompatibilityEntry source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException if the command was built from an owner
		/// that is not an ICompatibilityEntry.
		/// </summary>
		private ICompatibilityEntry _instance
		{
			get { return (ICompatibilityEntry)_source; }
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

		public virtual string CompatibilityCableSelectEntryCriteria
		{
			get
			{
				return _whereCompatibilityCableSelectEntry;
			}
			set
			{
				_whereCompatibilityCableSelectEntry = value;
			}
		}

		public virtual string CompatibilityCatalogPartEntryCriteria
		{
			get
			{
				return _whereCompatibilityCatalogPartEntry;
			}
			set
			{
				_whereCompatibilityCatalogPartEntry = value;
			}
		}

		public virtual string CompatibilityLocalControlGroupEntryCriteria
		{
			get
			{
				return _whereCompatibilityLocalControlGroupEntry;
			}
			set
			{
				_whereCompatibilityLocalControlGroupEntry = value;
			}
		}

		public virtual string CompatibilityVoltageSelectEntryCriteria
		{
			get
			{
				return _whereCompatibilityVoltageSelectEntry;
			}
			set
			{
				_whereCompatibilityVoltageSelectEntry = value;
			}
		}

		public virtual string ComponentCriteria
		{
			get
			{
				return _whereComponent;
			}
			set
			{
				_whereComponent = value;
			}
		}
		

		/// <summary>
		/// Forwards the caller's connection and transaction to the inherited Execute. The
		/// transaction lets this delete commit or roll back together with the caller's other work.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
