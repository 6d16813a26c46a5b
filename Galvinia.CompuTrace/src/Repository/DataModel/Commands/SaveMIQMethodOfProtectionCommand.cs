using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveMIQMethodOfProtectionCommand : UpdateMIQMethodOfProtectionCommand
    {
        /// <summary>
        /// The delete path uses this filter to target the row by MIQMethodOfProtectionID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [MIQMethodOfProtection].[MIQMethodOfProtectionID] = @MIQMethodOfProtectionID
               ";

        public SaveMIQMethodOfProtectionCommand(IMIQMethodOfProtection source) : base(source)
        { }

        IMIQMethodOfProtection _instance => (IMIQMethodOfProtection)_source;
        /// <summary>
        /// The cast throws if the source object does not also implement IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // A deleted flag is honoured even if IsNew is also set.
            if (instanceState.IsDeleted)
            {
                new DeleteMIQMethodOfProtectionCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddMIQMethodOfProtectionCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // When IsDirty is false, this method does nothing.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Reset only on successful Execute. From here on, the overload's IsSelfDirty
                    // test is false for this call.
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
