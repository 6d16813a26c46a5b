/*
 * Adds one AvailableComponent row, built from an IAvailableComponent. The constructor sets
 * _executeSql to the insert text, and Add runs it through the base Execute.
 * AddSelectableCatalogPartCommand creates one of these for each item in a part's
 * AvailableComponents.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddAvailableComponentCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.AvailableComponent>
    {
        /// <summary>
        /// The ID column is not first here. Each @ name still sits in the same position as its
        /// column.
        /// </summary>
        private readonly string insertSql = "INSERT [AvailableComponent] ([IsParallel], [ProjectID], [ComponentFieldID], [Ordinal], [AvailableComponentID], [SelectableCatalogPartID]) SELECT @IsParallel, @ProjectID, @ComponentFieldID, @Ordinal, @AvailableComponentID, @SelectableCatalogPartID";

        public AddAvailableComponentCommand(IAvailableComponent source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IAvailableComponent _instance => (IAvailableComponent)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The caller owns the connection and the transaction, so a rollback undoes this row.
			base.Execute(connection, dbTransaction);
        }
    }
}
