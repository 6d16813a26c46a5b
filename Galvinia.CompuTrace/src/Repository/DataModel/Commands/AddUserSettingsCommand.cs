/*
 * Adds one UserSettings row for a username. The INSERT is stored at construction, and Add executes
 * it through the inherited Execute with the connection and transaction supplied.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddUserSettingsCommand : AddCommand<Data.DTO.UserSettings>
    {
		private readonly String insertSql = "INSERT [UserSettings] ([UserSettingsID], [Username], [DefaultUnitID], [VisiTraceDefaultFilename], [DefaultElectricalStandardsAgencyId], [UserSettingDefaultPaperTypeID]) SELECT @UserSettingsID, @Username, @DefaultUnitID, @VisiTraceDefaultFilename, @DefaultElectricalStandardsAgencyId, @UserSettingDefaultPaperTypeID";

        public AddUserSettingsCommand(Data.DTO.Interface.IUserSettings source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.IUserSettings _instance
        {
            get { return (Data.DTO.Interface.IUserSettings)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
