/*
 * Saves one segment reference according to its IEntityState flags. A deleted entity is passed to a
 * delete command with the filter below, and a new one to an add command. A dirty entity is written
 * by the members inherited from the update command. Only one path runs per call.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveSegmentReferenceCommand : UpdateSegmentReferenceCommand
    {
        /// <summary>
        /// Filter on the ID column; it reaches only the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [SegmentReference].[SegmentReferenceID] = @SegmentReferenceID
               ";
        public SaveSegmentReferenceCommand(ISegmentReference source) : base(source) { }

        ISegmentReference _instance => (ISegmentReference)_source;

        /// <summary>
        /// Throws InvalidCastException when Save runs if the source does not also implement
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deleted is checked before new, so an entity flagged both ways is never inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteSegmentReferenceCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddSegmentReferenceCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // After this reset the overload below sees IsSelfDirty false and does not call
                    // Update.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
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
