/*
 * Deletes rows from the ElectricalStandardsAgency table and holds default filter text for the
 * tables that refer to an agency. The constructors fix _executeSql once, either from criteria
 * supplied by the caller or from the fixed ID filter. Delete runs only that one statement through
 * the inherited Execute, using the caller's connection and transaction. The per-table filters are
 * exposed as overridable properties, so a caller can read or replace them before passing them to a
 * child command.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// This class implements the delete command transaction for the database object [dbo].[ElectricalStandardsAgency].
	/// </summary>
	public class DeleteElectricalStandardsAgencyCommand : DeleteCommand<Data.DTO.ElectricalStandardsAgency>
	{
		readonly string deleteSql = @"
				DELETE FROM [ElectricalStandardsAgency] ";

		readonly string whereSql = "WHERE [ElectricalStandardsAgency].[ElectricalStandardsAgencyID] = @ElectricalStandardsAgencyID";

		/// <summary>
		/// Null or empty criteria throws. Otherwise the text follows the DELETE FROM
		/// [ElectricalStandardsAgency] clause after a joining space.
		/// </summary>
		public DeleteElectricalStandardsAgencyCommand(IElectricalStandardsAgency source, string criteria) : base(source)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsAgency DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsAgencyCommand(IElectricalStandardsClass parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsAgency DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsAgencyCommand(IElectricalStandardsClassificationType parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsAgency DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsAgencyCommand(IProject parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsAgency DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteElectricalStandardsAgencyCommand(IProject source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		} // Constructor()

		private IElectricalStandardsAgency _instance { get { return (IElectricalStandardsAgency)_source; } }

		// Table level command filtering
		private string _whereCompatibility = " WHERE Compatibility.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";
		private string _whereElectricalStandardsClass = " WHERE ElectricalStandardsClass.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";
		private string _whereProject = " WHERE Project.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";
		private string _whereUserSettings = " WHERE UserSettings.DefaultElectricalStandardsAgencyId = @ElectricalStandardsAgencyID";

		/// <summary>
		/// A setter replaces the filter for this instance only. A null or empty value is rejected
		/// later by any child criteria constructor it reaches, such as
		/// DeleteCompatibilityCommand's.
		/// </summary>
		public virtual string CompatibilityCriteria { get { return _whereCompatibility; } set { _whereCompatibility = value; } }
		public virtual string ElectricalStandardsClassCriteria { get { return _whereElectricalStandardsClass; } set { _whereElectricalStandardsClass = value; } }
		public virtual string ProjectCriteria { get { return _whereProject; } set { _whereProject = value; } }
		public virtual string UserSettingsCriteria { get { return _whereUserSettings; } set { _whereUserSettings = value; } }

		/// <summary>
		/// Unlike the project command, this runs only its own statement. It removes no dependent
		/// rows first, so rows that still reference the agency are left in place.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Run this delete command
			Execute(connection, dbTransaction);
		}

	} // Class DeleteElectricalStandardsAgencyCommand


} // Namespace
