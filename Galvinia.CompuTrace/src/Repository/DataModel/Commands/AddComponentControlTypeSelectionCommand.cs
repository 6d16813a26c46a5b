/*
 * Writes one ComponentControlTypeSelection row from its interface source. Add hands the connection
 * and transaction to the inherited Execute, which runs the INSERT that the constructor stored.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddComponentControlTypeSelectionCommand : AddCommand<Data.DTO.ComponentControlTypeSelection>
    {

        /// <summary>
        /// CatalogPartControlTypeID is copied from the source as is. No lookup or existence check
        /// happens here before the insert.
        /// </summary>
        private readonly string insertSql = "INSERT [ComponentControlTypeSelection] ([ComponentControlTypeSelectionID], [CatalogPartControlTypeID], [ControlTypeSelectionName]) SELECT @ComponentControlTypeSelectionID, @CatalogPartControlTypeID, @ControlTypeSelectionName";

        public AddComponentControlTypeSelectionCommand(IComponentControlTypeSelection source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IComponentControlTypeSelection _instance => (IComponentControlTypeSelection)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
