/*
 * Saves a connection MIQ specification and its usage markings according to state flags. A deleted
 * or new specification is sent to a delete or add command, and the method returns without touching
 * the markings. A dirty one runs the inherited Execute, then the overload. The overload saves each
 * marking through its own save command on the same connection and transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveConnectionMIQSpecificationCommand : UpdateConnectionMIQSpecificationCommand
    {
        /// <summary>
        /// Filter keyed by ConnectionID rather than a column named for this entity; only the delete
        /// command uses it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ConnectionMIQSpecification].[ConnectionID] = @ConnectionID
               ";
        public SaveConnectionMIQSpecificationCommand(IConnectionMIQSpecification source) : base(source) { }

        IConnectionMIQSpecification _instance => (IConnectionMIQSpecification)_source;

        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Because this path returns at once, the usage markings are not visited when the
            // specification is deleted.
            if (instanceState.IsDeleted)
            {
                new DeleteConnectionMIQSpecificationCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddConnectionMIQSpecificationCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Clearing the flag means the overload skips Update on this path but still
                    // goes on to save the markings.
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

            // Runs whether or not the specification itself changed. The null-conditional operators
            // skip a null instance or a null markings collection.
            _instance?.ConnectionMIQUsageMarkings?.ForEach(i => new SaveConnectionMIQUsageMarkingCommand(i).Save(connection, dbTransaction));
        }
    }
}
