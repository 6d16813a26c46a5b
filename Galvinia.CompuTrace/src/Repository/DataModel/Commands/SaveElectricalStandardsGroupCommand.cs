/*
 * Saves one electrical standards group by its state flags. A deleted or new entity is handed to a
 * delete or add command, and the method returns. A dirty one is written through the Execute and
 * Update members of the base update command. An entity with none of these flags set is left
 * untouched.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveElectricalStandardsGroupCommand : UpdateElectricalStandardsGroupCommand
    {
        /// <summary>
        /// Row filter on the ID column, given only to the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ElectricalStandardsGroup].[ElectricalStandardsGroupID] = @ElectricalStandardsGroupID
               ";
        public SaveElectricalStandardsGroupCommand(IElectricalStandardsGroup source) : base(source) { }

        IElectricalStandardsGroup _instance => (IElectricalStandardsGroup)_source;

        /// <summary>
        /// This cast throws InvalidCastException if the source object does not implement
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Checked before IsNew, so deletion wins when both flags are set.
            if (instanceState.IsDeleted)
            {
                new DeleteElectricalStandardsGroupCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddElectricalStandardsGroupCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The overload called next sees this cleared flag and therefore does not call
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
