using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Inserts one ComponentType row.
    /// </summary>
    public class AddComponentTypeCommand : AddCommand<Data.DTO.ComponentType>
    {
        private readonly string insertSql = "INSERT [ComponentType] ([ComponentTypeID], [ComponentConfiguration], [CableConnectionsPerCablePass], [ComponentTypeName], [ComponentTypeDescription]) SELECT @ComponentTypeID, @ComponentConfiguration, @CableConnectionsPerCablePass, @ComponentTypeName, @ComponentTypeDescription";

        public AddComponentTypeCommand(IComponentType source) : base(source)
        {
            _executeSql = insertSql;
        }

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
