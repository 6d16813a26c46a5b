/*
 * Writes one UserSettingDefaultPaperType row, its ID and name, from an
 * IUserSettingDefaultPaperType source. Add runs the inherited Execute on the caller's connection
 * and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddUserSettingDefaultPaperTypeCommand : AddCommand<Data.DTO.UserSettingDefaultPaperType>
    {

        /// <summary>
        /// Two columns are matched to two @ parameters by position, and each parameter is named
        /// after its column.
        /// </summary>
        private readonly string insertSql = "INSERT [UserSettingDefaultPaperType] ([UserSettingDefaultPaperTypeID], [UserSettingDefaultPaperTypeName]) SELECT @UserSettingDefaultPaperTypeID, @UserSettingDefaultPaperTypeName";

        public AddUserSettingDefaultPaperTypeCommand(IUserSettingDefaultPaperType source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IUserSettingDefaultPaperType _instance => (IUserSettingDefaultPaperType)_source;

        /// <summary>
        /// Add is virtual, so subclasses can extend this single insert.
        /// </summary>
        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
