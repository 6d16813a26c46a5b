/*
 * Writes one standards class according to its state flags. A deleted entity goes to a delete
 * command that matches on a two-column key, and a new one goes to an add command. A dirty one is
 * written through the inherited Execute and Update members. Each call takes at most one path.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveStandardsClassCommand : UpdateStandardsClassCommand
    {
        /// <summary>
        /// Both ID and ElectricalStandardsClassID must match, so the delete removes only the row
        /// with that exact pair; the clause is built by concatenating the two conditions.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [StandardsClass].[ID] = @ID" +
			   " AND [StandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID" + @"
               ";
        public SaveStandardsClassCommand(IStandardsClass source) : base(source) { }

        IStandardsClass _instance => (IStandardsClass)_source;

        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested before IsNew, so an entity flagged both new and deleted is sent to the delete
            // command.
            if (instanceState.IsDeleted)
            {
                new DeleteStandardsClassCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddStandardsClassCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The overload called next sees this cleared flag, so Update does not also
                    // run.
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
