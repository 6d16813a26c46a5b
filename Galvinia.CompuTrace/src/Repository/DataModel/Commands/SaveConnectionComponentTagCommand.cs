/*
 * Writes a connection component tag according to its entity state, checking deleted, then new,
 * then dirty. The deleted and new cases each build a single-purpose command and return at once.
 * The dirty case goes through the Execute and Update members inherited from the update command.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveConnectionComponentTagCommand : UpdateConnectionComponentTagCommand
    {
        /// <summary>
        /// Selects the one row by its ID parameter; only deletion uses this clause.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ConnectionComponentTag].[ConnectionComponentTagID] = @ConnectionComponentTagID
               ";
        public SaveConnectionComponentTagCommand(IConnectionComponentTag source) : base(source) { }

        IConnectionComponentTag _instance => (IConnectionComponentTag)_source;

        /// <summary>
        /// The cast is repeated on each access and throws InvalidCastException if the source has no
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Put first so deletion overrides the new flag; an entity flagged both ways is not
            // inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteConnectionComponentTagCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddConnectionComponentTagCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // After this reset, the overload call below finds IsSelfDirty false and does
                    // not call Update.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Its IsSelfDirty test reads the argument, while Update acts on this command's source.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
