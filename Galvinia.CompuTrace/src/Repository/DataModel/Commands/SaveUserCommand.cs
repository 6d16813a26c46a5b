/*
 * Saves one user record according to its state flags. A deleted user goes to a delete command and
 * a new one to an add command. A dirty one goes through the inherited Execute and Update members.
 * Nothing is written when no flag is set.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveUserCommand : UpdateUserCommand
    {
        /// <summary>
        /// Selects the user's row by ID for the delete command only.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [User].[UserID] = @UserID
               ";
        public SaveUserCommand(IUser source) : base(source) { }

        IUser _instance => (IUser)_source;

        /// <summary>
        /// This cast throws InvalidCastException if the source does not also implement
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested before IsNew, so both flags together result in a delete.
            if (instanceState.IsDeleted)
            {
                new DeleteUserCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddUserCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Since the flag is now false, the overload called next skips Update.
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
