/*
 * Builds a SQL DELETE against the ComponentField table for the inherited command to run. The
 * constructors take the row or an IAvailableComponent or ISelectableCatalogPart parent with
 * criteria, and append that text to the DELETE prefix. The ISelectableCatalogPart-only constructor
 * instead appends the key match on ComponentFieldID. Two settable clause properties sit alongside,
 * and Delete passes the caller's connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known ComponentField.
	/// </summary>
	public class DeleteComponentFieldCommand : DeleteCommand<ComponentField>
	{
		/// <summary>
		/// Default clause selects AvailableComponent rows by ComponentFieldID. The constructors
		/// never read it; it is a ready-made value for the criteria argument.
		/// </summary>
		public virtual string AvailableComponentCriteria
		{
			get { return _whereAvailableComponent; }
			set { _whereAvailableComponent = value; }
		}
		private string _whereAvailableComponent = " WHERE AvailableComponent.ComponentFieldID = @ComponentFieldID";
		/// <summary>
		/// Same pattern for SelectableCatalogPart rows. Both defaults begin with a space and WHERE,
		/// so they concatenate cleanly after the prefix.
		/// </summary>
		public virtual string SelectableCatalogPartCriteria
		{
			get { return _whereSelectableCatalogPart; }
			set { _whereSelectableCatalogPart = value; }
		}
		private string _whereSelectableCatalogPart = " WHERE SelectableCatalogPart.ComponentFieldID = @ComponentFieldID";
		private readonly string deleteSql = @"
				DELETE FROM [ComponentField] ";
		private readonly string whereSql = @"WHERE [ComponentField].[ComponentFieldID] = @ComponentFieldID";

		public DeleteComponentFieldCommand(IComponentField source, string criteria)
			: base(source)
		{
			// Rejects only null or empty criteria. The text is not parsed, so a clause without
			// WHERE would produce invalid SQL at execution time.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentField DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentFieldCommand(IAvailableComponent parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentField DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentFieldCommand(ISelectableCatalogPart parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentField DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentFieldCommand(ISelectableCatalogPart source)
			: base(source)
		{
			// With no criteria, the statement names @ComponentFieldID, and a value for that
			// parameter must be bound when it runs.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IComponentField _instance
		{
			// Explicit interface cast; it throws InvalidCastException when _source does not
			// implement IComponentField.
			get { return (IComponentField)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
