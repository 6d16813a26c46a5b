/*
 * Persists one temperature control type by its state flags. A deleted entity goes to a delete
 * command and a new one to an add command, each followed by an immediate return. A dirty entity is
 * written through the inherited Execute and Update members. The transaction defaults to null and
 * is passed unchanged to whichever command runs.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveTemperatureControlTypeCommand : UpdateTemperatureControlTypeCommand
    {
        /// <summary>
        /// Matches the row by its ID column; only the delete command uses this clause.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [TemperatureControlType].[TemperatureControlTypeID] = @TemperatureControlTypeID
               ";
        public SaveTemperatureControlTypeCommand(ITemperatureControlType source) : base(source) { }

        ITemperatureControlType _instance => (ITemperatureControlType)_source;

        /// <summary>
        /// The source must also implement IEntityState, or this cast throws InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deletion takes precedence, so a new entity that was deleted is not added.
            if (instanceState.IsDeleted)
            {
                new DeleteTemperatureControlTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddTemperatureControlTypeCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Clearing the flag first stops the overload below from also calling Update.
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
