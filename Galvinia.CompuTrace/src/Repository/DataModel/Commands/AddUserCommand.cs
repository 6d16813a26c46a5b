using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Inserts one User row.
    /// </summary>
    public class AddUserCommand : AddCommand<Data.DTO.User>
    {
        private readonly string insertSql = "INSERT [User] ([UserID], [Username], [DisplayName], [CreatedDate], [LastActivityDate], [WindowsUserSecurityIdentifier]) SELECT @UserID, @Username, @DisplayName, @CreatedDate, @LastActivityDate, @WindowsUserSecurityIdentifier";

        public AddUserCommand(IUser source) : base(source)
        {
            _executeSql = insertSql;
        }

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
