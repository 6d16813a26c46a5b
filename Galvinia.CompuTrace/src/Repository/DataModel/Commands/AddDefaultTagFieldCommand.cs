/*
 * Writes one DefaultTagField row from an IDefaultTagField source. Add runs the inherited Execute
 * on the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDefaultTagFieldCommand : AddCommand<Data.DTO.DefaultTagField>
    {

        /// <summary>
        /// ComponentTypeID and ComponentFieldID are taken from the source as given and are not
        /// checked here.
        /// </summary>
        private readonly string insertSql = "INSERT [DefaultTagField] ([DefaultTagFieldID], [DefaultTagFieldName], [ComponentTypeID], [ComponentFieldID]) SELECT @DefaultTagFieldID, @DefaultTagFieldName, @ComponentTypeID, @ComponentFieldID";

        public AddDefaultTagFieldCommand(IDefaultTagField source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDefaultTagField _instance => (IDefaultTagField)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
