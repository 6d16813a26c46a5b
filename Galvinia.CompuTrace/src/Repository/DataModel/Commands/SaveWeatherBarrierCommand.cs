using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveWeatherBarrierCommand : UpdateWeatherBarrierCommand
    {
        /// <summary>
        /// Used only by the delete path, to target the row by WeatherBarrierID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [WeatherBarrier].[WeatherBarrierID] = @WeatherBarrierID
               ";

        public SaveWeatherBarrierCommand(IWeatherBarrier source) : base(source)
        { }

        IWeatherBarrier _instance => (IWeatherBarrier)_source;
        /// <summary>
        /// The source must implement IEntityState as well, or this cast throws.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Tested first, so an object flagged both deleted and new is deleted.
            if (instanceState.IsDeleted)
            {
                new DeleteWeatherBarrierCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddWeatherBarrierCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // A clean weather barrier causes no database call.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared only after Execute succeeds. The overload's own IsSelfDirty check is
                    // therefore false when reached from here.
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
