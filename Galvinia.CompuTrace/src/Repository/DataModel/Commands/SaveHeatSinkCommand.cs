using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveHeatSinkCommand : UpdateHeatSinkCommand
    {
        /// <summary>
        /// Delete filter matching the single row by HeatSinkID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [HeatSink].[HeatSinkID] = @HeatSinkID
               ";

        public SaveHeatSinkCommand(IHeatSink source) : base(source)
        { }

        IHeatSink _instance => (IHeatSink)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deletion has priority over insertion if both flags are true.
            if (instanceState.IsDeleted)
            {
                new DeleteHeatSinkCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddHeatSinkCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // An unchanged heat sink causes no writes, and its children are not examined either.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared only after Execute completes without throwing. As a result, the
                    // overload's IsSelfDirty branch is skipped on this call path.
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

            // Owners are saved before pipe properties. A null list is passed over.
            _instance?.HeatSinkOwners?.ForEach(i =>
            {
                new SaveHeatSinkOwnerCommand(i).Save(connection, dbTransaction);
            });

            _instance?.HeatSinkPipeProperties?.ForEach(i =>
            {
                new SaveHeatSinkPipePropertyCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
