/*
 * Deletes rows from the ElectricalStandardsClass table. Like the other delete commands here, it
 * builds its SQL text once in the constructor, either from criteria supplied by the caller or from
 * the fixed class-ID filter. It also holds one default filter for each of seven tables keyed on
 * ElectricalStandardsClassID, exposed as overridable properties. Delete sends the single stored
 * statement through the inherited Execute on the connection and transaction the caller supplies.
 * It touches none of those seven tables.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// This class implements the delete command transaction for the database object [dbo].[ElectricalStandardsClass].
	/// </summary>
	public class DeleteElectricalStandardsClassCommand : DeleteCommand<Data.DTO.ElectricalStandardsClass>
	{
		readonly string deleteSql = @"
				DELETE FROM [ElectricalStandardsClass] ";

		readonly string whereSql = "WHERE [ElectricalStandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID";

		/// <summary>
		/// Criteria must be non-empty and must include its own WHERE. The command becomes "DELETE
		/// FROM [ElectricalStandardsClass] " plus a space and the criteria.
		/// </summary>
		public DeleteElectricalStandardsClassCommand(IElectricalStandardsClass source, string criteria) : base(source)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(IElectricalStandardsAgency parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(IElectricalStandardsDivisionOrZone parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(IElectricalStandardsGroup parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(IExternalLoadCircuit parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(ITClassCompatibility parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsClassCommand(ITClassCompatibility source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		} // Constructor()

		/// <summary>
		/// Casts the stored source to IElectricalStandardsClass. It throws InvalidCastException
		/// when read if the source object does not implement that interface, which is possible
		/// through the related-row overloads.
		/// </summary>
		private IElectricalStandardsClass _instance { get { return (IElectricalStandardsClass)_source; } }

		// Table level command filtering
		private string _whereCableFamilyCertificationCompatibility = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereCatalogPartCertificationCompatibility = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereCircuit = " WHERE Circuit.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereElectricalStandardsDivisionOrZone = " WHERE ElectricalStandardsDivisionOrZone.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereElectricalStandardsGroup = " WHERE ElectricalStandardsGroup.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.ElectricalStandardsClassID = @ElectricalStandardsClassID";
		private string _whereTClassCompatibility = " WHERE TClassCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";

		/// <summary>
		/// A setter changes the filter for this instance only. A child criteria constructor given
		/// an empty value throws InvalidOperationException.
		/// </summary>
		public virtual string CableFamilyCertificationCompatibilityCriteria { get { return _whereCableFamilyCertificationCompatibility; } set { _whereCableFamilyCertificationCompatibility = value; } }
		public virtual string CatalogPartCertificationCompatibilityCriteria { get { return _whereCatalogPartCertificationCompatibility; } set { _whereCatalogPartCertificationCompatibility = value; } }
		public virtual string CircuitCriteria { get { return _whereCircuit; } set { _whereCircuit = value; } }
		public virtual string ElectricalStandardsDivisionOrZoneCriteria { get { return _whereElectricalStandardsDivisionOrZone; } set { _whereElectricalStandardsDivisionOrZone = value; } }
		public virtual string ElectricalStandardsGroupCriteria { get { return _whereElectricalStandardsGroup; } set { _whereElectricalStandardsGroup = value; } }
		public virtual string ExternalLoadCircuitCriteria { get { return _whereExternalLoadCircuit; } set { _whereExternalLoadCircuit = value; } }
		public virtual string TClassCompatibilityCriteria { get { return _whereTClassCompatibility; } set { _whereTClassCompatibility = value; } }

		/// <summary>
		/// Runs only the class's own statement. Rows in the seven dependent tables are not removed
		/// first.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Run this delete command
			Execute(connection, dbTransaction);
		}

	} // Class DeleteElectricalStandardsClassCommand


} // Namespace
