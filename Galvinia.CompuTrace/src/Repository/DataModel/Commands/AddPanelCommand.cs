/*
 * Inserts a Panel and then its breakers and owners. The constructor stores the panel insert in
 * _executeSql, and Add runs it through the base Execute. Then each child gets its own Add command
 * on the same connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddPanelCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.Panel>
    {
        /// <summary>
        /// TransformerSize and MainBreakerSize are written unchanged from the source.
        /// </summary>
        private readonly string insertSql = "INSERT [Panel] ([PanelID], [ProjectID], [PanelName], [LastModified], [PanelControllerTypeID], [TransformerSize], [MainBreakerSize]) SELECT @PanelID, @ProjectID, @PanelName, @LastModified, @PanelControllerTypeID, @TransformerSize, @MainBreakerSize";

        public AddPanelCommand(IPanel source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IPanel _instance => (IPanel)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
			// Breakers are added after the panel row exists. A null list is simply skipped.
			_instance?.Breakers?.ForEach(i =>
            {
                var command = new AddBreakerCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Owners follow the breakers, in the same transaction.
            _instance?.PanelOwners?.ForEach(i =>
            {
                var command = new AddPanelOwnerCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
