/*
 * Deletes UserSettingDefaultPaperType rows using SQL that the constructor composes and the
 * inherited Execute runs within the caller's transaction. With criteria, the caller's WHERE text
 * follows the table name, and null or empty text throws. Without criteria, rows match on
 * UserSettingDefaultPaperTypeID.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteUserSettingDefaultPaperTypeCommand : DeleteCommand<UserSettingDefaultPaperType>
	{
		/// <summary>
		/// WHERE clause over UserSettings rows that reference a paper type by
		/// UserSettingDefaultPaperTypeID. UserSettingsCriteria reads and replaces it.
		/// </summary>
		private string _whereUserSettings = " WHERE UserSettings.UserSettingDefaultPaperTypeID = @UserSettingDefaultPaperTypeID";

		private readonly string deleteSql = @"
				DELETE FROM [UserSettingDefaultPaperType] ";
		private readonly string whereSql = @"WHERE [UserSettingDefaultPaperType].[UserSettingDefaultPaperTypeID] = @UserSettingDefaultPaperTypeID";

		public DeleteUserSettingDefaultPaperTypeCommand(IUserSettingDefaultPaperType source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettingDefaultPaperType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// An IUserSettings owner only becomes _source, and the criteria alone choose the rows
		/// deleted.
		/// </summary>
		public DeleteUserSettingDefaultPaperTypeCommand(IUserSettings parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the UserSettingDefaultPaperType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteUserSettingDefaultPaperTypeCommand(IUserSettings source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. An owner that is not an IUserSettingDefaultPaperType makes it throw
		/// InvalidCastException.
		/// </summary>
		private IUserSettingDefaultPaperType _instance
		{
			get { return (IUserSettingDefaultPaperType)_source; }
		}

		public virtual string UserSettingsCriteria
		{
			get
			{
				return _whereUserSettings;
			}
			set
			{
				_whereUserSettings = value;
			}
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
