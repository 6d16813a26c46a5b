/*
 * Saves a Connection and, in some cases, its child collections. The Connection's own row is
 * deleted, added, or written through the inherited update logic, depending on its state flags.
 * When the Connection is dirty but neither new nor deleted, each item in six child lists is then
 * passed to its own save command, which applies the same state dispatch to that child. All writes
 * share the caller's connection and optional transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveConnectionCommand : UpdateConnectionCommand
    {
        private readonly string whereSql = @"
               WHERE [Connection].[ConnectionID] = @ConnectionID
               ";

        public SaveConnectionCommand(IConnection source) : base (source) { }

        IConnection _instance => (IConnection)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteConnectionCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddConnectionCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    state.IsSelfDirty = false;
                }

                // Reached whether the Connection's own row changed or only its children did. A new
                // or deleted Connection returns earlier, so this command never visits its
                // children.
                Save(state, connection, dbTransaction);
            }
        }
        
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
              if (instance.IsSelfDirty)
              {
                  Update(connection, dbTransaction);
              }
              // Children are saved after the parent, in the order listed, with one command per
              // item. The null-conditional operators skip any list that is null, and skip them all
              // when the source is null.
              _instance?.ConnectionComponents?.ForEach(i => {new SaveConnectionComponentCommand(i).Save(connection, dbTransaction); });
              _instance?.ConnectionDefaultComponents?.ForEach(i => {new SaveConnectionDefaultComponentCommand(i).Save(connection, dbTransaction); });
              _instance?.ConnectionDefaultMIQSpecifications?.ForEach(i => {new SaveConnectionDefaultMIQSpecificationCommand(i).Save(connection, dbTransaction); });
              _instance?.ConnectionMIQSpecifications?.ForEach(i => {new SaveConnectionMIQSpecificationCommand(i).Save(connection, dbTransaction); });
              _instance?.DesignConnections?.ForEach(i => {new SaveDesignConnectionCommand(i).Save(connection, dbTransaction); });
              _instance?.Segments?.ForEach(i => {new SaveSegmentCommand(i).Save(connection, dbTransaction); });
        }
    }
}
