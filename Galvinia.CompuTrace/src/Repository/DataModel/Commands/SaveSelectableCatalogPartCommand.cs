/*
 * Saves a SelectableCatalogPart and, in some cases, four child collections. The part's own row is
 * deleted, added, or written through Execute, depending on its state flags. When the part is dirty
 * but neither new nor deleted, each available, connection and default component, and each extra
 * requirement, is then passed to its own save command. Each child command chooses delete, add or
 * update from that child's flags, on the same connection and transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveSelectableCatalogPartCommand : UpdateSelectableCatalogPartCommand
    {
        private readonly string whereSql = @"
               WHERE [SelectableCatalogPart].[SelectableCatalogPartID] = @SelectableCatalogPartID
               ";

        public SaveSelectableCatalogPartCommand(ISelectableCatalogPart source) : base (source) { }

        ISelectableCatalogPart _instance => (ISelectableCatalogPart)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteSelectableCatalogPartCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddSelectableCatalogPartCommand(_instance)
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

                // Called for any dirty part, whether the part itself changed or only its children
                // did; new and deleted parts have already returned, so their children are not
                // saved here.
                Save(state, connection, dbTransaction);
            }
        }
        
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
              if (instance.IsSelfDirty)
              {
                  Update(connection, dbTransaction);
              }
              // Runs after the part's own write, one list at a time in this order. A null source
              // or a null list is skipped, and an empty list does nothing.
              _instance?.AvailableComponents?.ForEach(i => {new SaveAvailableComponentCommand(i).Save(connection, dbTransaction); });
              _instance?.ConnectionComponents?.ForEach(i => {new SaveConnectionComponentCommand(i).Save(connection, dbTransaction); });
              _instance?.DefaultComponents?.ForEach(i => {new SaveDefaultComponentCommand(i).Save(connection, dbTransaction); });
              _instance?.ProjectCatalogPartExtraRequirements?.ForEach(i => {new SaveProjectCatalogPartExtraRequirementCommand(i).Save(connection, dbTransaction); });
        }
    }
}
