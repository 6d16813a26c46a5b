/*
 * Saves a design segment and four kinds of child records according to the segment's state flags. A
 * deleted or new segment goes to a delete or add command, and the method returns without saving
 * any child. A dirty segment runs the inherited Execute, clears its own flag, and calls the
 * overload. The overload saves the child collections one after another on the same connection and
 * transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveDesignSegmentCommand : UpdateDesignSegmentCommand
    {
        /// <summary>
        /// Matches the row by SegmentID; used only on the delete path.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [DesignSegment].[SegmentID] = @SegmentID
               ";
        public SaveDesignSegmentCommand(IDesignSegment source) : base(source) { }

        IDesignSegment _instance => (IDesignSegment)_source;

        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Returning here means none of the four child collections is saved for a deleted
            // segment.
            if (instanceState.IsDeleted)
            {
                new DeleteDesignSegmentCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddDesignSegmentCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The reset makes the overload's Update check fail on this path, but the
                    // children below are still saved.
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

            // Collections are saved in this fixed order: format arguments, heater sets,
            // heat-up/cool-down points, then MIQ heaters, each collection finishing before the
            // next starts. A null instance or collection is skipped. This happens even when the
            // segment row itself did not change.
            _instance?.DesignSegmentFormatArguments?.ForEach(i => new SaveDesignSegmentFormatArgumentCommand(i).Save(connection, dbTransaction));
            _instance?.DesignSegmentHeaterSets?.ForEach(i => new SaveDesignSegmentHeaterSetCommand(i).Save(connection, dbTransaction));
            _instance?.DesignSegmentHeatUpCoolDownPoints?.ForEach(i => new SaveDesignSegmentHeatUpCoolDownPointCommand(i).Save(connection, dbTransaction));
            _instance?.DesignSegmentMIQHeaters?.ForEach(i => new SaveDesignSegmentMIQHeaterCommand(i).Save(connection, dbTransaction));
        }
    }
}
