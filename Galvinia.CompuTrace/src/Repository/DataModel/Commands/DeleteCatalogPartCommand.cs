/*
 * Deletes CatalogPart rows with one SQL DELETE. The statement is fixed in the constructor: either
 * keyed on @CatalogPartID or built from a WHERE clause the caller supplies. Delete hands that
 * statement to the base Execute on the caller's connection and transaction. The class also keeps
 * settable WHERE clauses for nine related tables, and each one defaults to a filter on
 * @CatalogPartID.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known CatalogPart.
	/// </summary>
	public class DeleteCatalogPartCommand : DeleteCommand<CatalogPart>
	{
		/// <summary>
		/// The setter stores the given text as is, with no check, so a null or empty value is
		/// returned as is by the getter.
		/// </summary>
		public virtual string CatalogPartCableFamilyCompatibilityCriteria
		{
			get { return _whereCatalogPartCableFamilyCompatibility; }
			set { _whereCatalogPartCableFamilyCompatibility = value; }
		}
		private string _whereCatalogPartCableFamilyCompatibility = " WHERE CatalogPartCableFamilyCompatibility.CatalogPartID = @CatalogPartID";
		public virtual string CatalogPartCertificationCompatibilityCriteria
		{
			get { return _whereCatalogPartCertificationCompatibility; }
			set { _whereCatalogPartCertificationCompatibility = value; }
		}
		private string _whereCatalogPartCertificationCompatibility = " WHERE CatalogPartCertificationCompatibility.CatalogPartID = @CatalogPartID";
		public virtual string CatalogPartLocalControlCriteria
		{
			get { return _whereCatalogPartLocalControl; }
			set { _whereCatalogPartLocalControl = value; }
		}
		private string _whereCatalogPartLocalControl = " WHERE CatalogPartLocalControl.CatalogPartID = @CatalogPartID";
		public virtual string CatalogPartSensorCriteria
		{
			get { return _whereCatalogPartSensor; }
			set { _whereCatalogPartSensor = value; }
		}
		private string _whereCatalogPartSensor = " WHERE CatalogPartSensor.CatalogPartID = @CatalogPartID";
		public virtual string CompatibilityCableSelectEntryCriteria
		{
			get { return _whereCompatibilityCableSelectEntry; }
			set { _whereCompatibilityCableSelectEntry = value; }
		}
		/// <summary>
		/// Each clause begins with a space and WHERE, so it can follow a statement head with no
		/// extra separator.
		/// </summary>
		private string _whereCompatibilityCableSelectEntry = " WHERE CompatibilityCableSelectEntry.CatalogPartID = @CatalogPartID";
		public virtual string CompatibilityCatalogPartEntryCriteria
		{
			get { return _whereCompatibilityCatalogPartEntry; }
			set { _whereCompatibilityCatalogPartEntry = value; }
		}
		private string _whereCompatibilityCatalogPartEntry = " WHERE CompatibilityCatalogPartEntry.CatalogPartID = @CatalogPartID";
		public virtual string CompatibilityVoltageSelectEntryCriteria
		{
			get { return _whereCompatibilityVoltageSelectEntry; }
			set { _whereCompatibilityVoltageSelectEntry = value; }
		}
		private string _whereCompatibilityVoltageSelectEntry = " WHERE CompatibilityVoltageSelectEntry.CatalogPartID = @CatalogPartID";
		public virtual string ComponentCatalogPartCriteria
		{
			get { return _whereComponentCatalogPart; }
			set { _whereComponentCatalogPart = value; }
		}
		private string _whereComponentCatalogPart = " WHERE ComponentCatalogPart.CatalogPartID = @CatalogPartID";
		public virtual string SelectableCatalogPartCriteria
		{
			get { return _whereSelectableCatalogPart; }
			set { _whereSelectableCatalogPart = value; }
		}
		/// <summary>
		/// Property setters replace the default text wholesale. A replacement must keep its own
		/// WHERE keyword and leading space.
		/// </summary>
		private string _whereSelectableCatalogPart = " WHERE SelectableCatalogPart.CatalogPartID = @CatalogPartID";
		/// <summary>
		/// deleteSql ends in a space and the constructors add one more, so the joined statement has
		/// a double space before the WHERE, which SQL ignores.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPart] ";
		private readonly string whereSql = @"WHERE [CatalogPart].[CatalogPartID] = @CatalogPartID";

		public DeleteCatalogPartCommand(ICatalogPart source, string criteria)
			: base(source)
		{
			// A null or empty criteria throws InvalidOperationException. Without this check the
			// statement would delete every catalog part.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPart DeleteCommand.");
			}
			// criteria is appended verbatim, so it must start with its own WHERE, and every
			// parameter it names must be answerable from source.
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The parent overloads only change the base source; the rows deleted are decided entirely
		/// by the criteria string.
		/// </summary>
		public DeleteCatalogPartCommand(ICatalogPartCertificationCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPart DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// As with the other parent overloads, this image object becomes _source, so any parameters
		/// in criteria are looked up on it.
		/// </summary>
		public DeleteCatalogPartCommand(ICatalogPartImage parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPart DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCommand(ICatalogPartType parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPart DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCommand(ISelectableCatalogPart parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPart DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCommand(ISelectableCatalogPart source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// The hard cast throws InvalidCastException when _source came from a parent overload and
		/// that object does not also implement ICatalogPart.
		/// </summary>
		private ICatalogPart _instance
		{
			get { return (ICatalogPart)_source; }
		}

		/// <summary>
		/// Runs on the caller's connection and transaction; the caller owns commit and rollback.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Execute runs exactly the one _executeSql statement that the chosen constructor
			// assembled.
			base.Execute(connection, dbTransaction);
		}
	}
}
