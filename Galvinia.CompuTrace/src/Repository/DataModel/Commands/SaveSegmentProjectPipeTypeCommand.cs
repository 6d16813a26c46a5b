/*
 * Writes a SegmentProjectPipeType entity according to its state. A deleted entity is removed by
 * its ID and a new one is inserted. A dirty one has its own row written once through Execute,
 * after which its IsSelfDirty flag is cleared.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveSegmentProjectPipeTypeCommand : UpdateSegmentProjectPipeTypeCommand
    {
        /// <summary>
        /// Matches the delete on SegmentProjectPipeTypeID, bound through the same-named parameter.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [SegmentProjectPipeType].[SegmentProjectPipeTypeID] = @SegmentProjectPipeTypeID
               ";

        public SaveSegmentProjectPipeTypeCommand(ISegmentProjectPipeType source) : base (source) { }

        ISegmentProjectPipeType _instance => (ISegmentProjectPipeType)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            // Checked ahead of IsNew, so a deleted entity is always sent to the delete command.
            if (state.IsDeleted)
            {
                new DeleteSegmentProjectPipeTypeCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddSegmentProjectPipeTypeCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared after Execute, so the overload's check finds it false and no second
                    // update follows.
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
            }
        }

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
