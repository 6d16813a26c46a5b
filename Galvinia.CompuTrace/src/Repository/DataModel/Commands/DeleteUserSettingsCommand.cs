/*
 * Deletes rows from the UserSettings table. The statement is fixed at construction in the
 * inherited _executeSql. Constructors taking an agency, unit, paper type or settings object plus
 * criteria use the criteria as the WHERE clause. The single-argument constructor matches one row
 * through @UserSettingsID. Delete runs the stored text via the inherited Execute on the caller's
 * connection and transaction, removing nothing from other tables.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteUserSettingsCommand : DeleteCommand<Data.DTO.UserSettings>
	{
		#region SQL

		/// <summary>
		/// Begins with a line break and tabs and ends with a space, so the appended clause stays
		/// separate from the table name.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [UserSettings] ";
		private readonly string whereSql = "WHERE [UserSettings].[UserSettingsID] = @UserSettingsID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteUserSettingsCommand(...)

        /// <summary>
        /// Null or "" criteria raises InvalidOperationException before any SQL is stored. For
        /// "WHERE G = 7" the statement is DELETE FROM [UserSettings], two spaces, then WHERE G = 7.
        /// </summary>
        public DeleteUserSettingsCommand(IUserSettings source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettings DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteUserSettingsCommand(...)

		#region DeleteUserSettingsCommand(...)

        public DeleteUserSettingsCommand(IElectricalStandardsAgency parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettings DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteUserSettingsCommand(...)

		#region DeleteUserSettingsCommand(...)

        /// <summary>
        /// The unit object reaches the base; the check and concatenation are identical to the other
        /// criteria overloads.
        /// </summary>
        public DeleteUserSettingsCommand(IUnit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettings DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteUserSettingsCommand(...)

		#region DeleteUserSettingsCommand(...)

        public DeleteUserSettingsCommand(IUserSettingDefaultPaperType parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettings DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteUserSettingsCommand(...)

        #region DeleteUserSettingsCommand(...)

        /// <summary>
        /// No criteria check is needed because whereSql is fixed.
        /// </summary>
        public DeleteUserSettingsCommand(IUserSettings source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteUserSettingsCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// The cast throws InvalidCastException if the stored object does not implement
        /// IUserSettings.
        /// </summary>
        private IUserSettings _instance
		{
			get { return (IUserSettings)_source; }
		}
		#endregion Instance

		
		#region Delete

		/// <summary>
		/// A single inherited Execute call applies the stored statement.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
