/*
 * Persists one circuit configuration by reading its state flags. A deleted entity is removed by a
 * delete command, and a new one is added by an add command. A dirty one is written by the
 * inherited Execute and Update members. Nothing is written when no flag is set, and the
 * transaction argument, null by default, is passed on unchanged.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveCircuitConfigurationCommand : UpdateCircuitConfigurationCommand
    {
        /// <summary>
        /// Filter by the ID column for the delete command; inserts and updates do not use it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [CircuitConfiguration].[CircuitConfigurationID] = @CircuitConfigurationID
               ";
        public SaveCircuitConfigurationCommand(ICircuitConfiguration source) : base(source) { }

        ICircuitConfiguration _instance => (ICircuitConfiguration)_source;

        /// <summary>
        /// The source must also implement IEntityState, or this cast fails with
        /// InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested ahead of IsNew, so a new entity that was deleted goes to the delete command.
            if (instanceState.IsDeleted)
            {
                new DeleteCircuitConfigurationCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddCircuitConfigurationCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The reset makes the overload's IsSelfDirty test fail here, so Update is not
                    // also called.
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
