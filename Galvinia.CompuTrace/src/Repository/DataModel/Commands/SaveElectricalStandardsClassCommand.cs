/*
 * Writes one electrical standards class according to its IEntityState flags, tested in the order
 * deleted, new, dirty. The first two cases delegate to a delete or add command and stop. The dirty
 * case calls the inherited Execute and Update members, and with no flag set nothing happens.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveElectricalStandardsClassCommand : UpdateElectricalStandardsClassCommand
    {
        /// <summary>
        /// Filter on the ID column, passed to the delete command only.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ElectricalStandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID
               ";
        public SaveElectricalStandardsClassCommand(IElectricalStandardsClass source) : base(source) { }

        IElectricalStandardsClass _instance => (IElectricalStandardsClass)_source;

        /// <summary>
        /// Throws InvalidCastException when Save runs if the source does not also implement
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deletion is checked first, so a new entity that was deleted is never added.
            if (instanceState.IsDeleted)
            {
                new DeleteElectricalStandardsClassCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddElectricalStandardsClassCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Resetting the flag first means the overload call below does not also run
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
