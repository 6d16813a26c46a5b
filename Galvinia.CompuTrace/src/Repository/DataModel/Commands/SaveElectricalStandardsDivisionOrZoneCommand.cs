/*
 * Persists an electrical standards division or zone according to its state flags. A deleted entity
 * goes to a delete command built with the key filter below, and a new one goes to an add command.
 * A dirty entity is written by the inherited update members. At most one of these paths runs per
 * call, and each receives the same connection and transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveElectricalStandardsDivisionOrZoneCommand : UpdateElectricalStandardsDivisionOrZoneCommand
    {
        /// <summary>
        /// Matches exactly one row by its ID; only the delete command takes it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ElectricalStandardsDivisionOrZone].[ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID
               ";
        public SaveElectricalStandardsDivisionOrZoneCommand(IElectricalStandardsDivisionOrZone source) : base(source) { }

        IElectricalStandardsDivisionOrZone _instance => (IElectricalStandardsDivisionOrZone)_source;

        /// <summary>
        /// The source must also implement IEntityState; otherwise this cast throws
        /// InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Takes precedence over IsNew, so an entity flagged both ways is deleted.
            if (instanceState.IsDeleted)
            {
                new DeleteElectricalStandardsDivisionOrZoneCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddElectricalStandardsDivisionOrZoneCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Once cleared, the flag makes the overload below skip Update on this path.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Reads IsSelfDirty from the argument; Update itself works on this command's source.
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
