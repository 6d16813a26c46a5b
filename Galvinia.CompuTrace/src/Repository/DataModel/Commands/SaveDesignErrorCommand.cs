/*
 * Persists one design error according to its entity state: delete for a deleted object, insert for
 * a new one, and an update through the inherited command when the row itself changed. The source
 * object doubles as the IEntityState that holds these flags. Clearing IsSelfDirty right after the
 * update is what makes the follow-up overload a no-op for this row.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Adds the state check to the inherited design error update command.
    /// </summary>
    public class SaveDesignErrorCommand : UpdateDesignErrorCommand
    {

        #region Query Text

        /// <summary>
        /// WHERE clause handed to the delete command, matching on DesignErrorID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [DesignError].[DesignErrorID] = @DesignErrorID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveDesignErrorCommand(Galvinia.CompuTrace.Data.DTO.Interface.IDesignError source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IDesignError _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IDesignError)_source; } }
        /// <summary>
        /// The same source seen as IEntityState; its flags decide which branch Save takes.
        /// </summary>
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // Deleted is tested before new and dirty, so it overrides both.
            if (state.IsDeleted)
            {
                new DeleteDesignErrorCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddDesignErrorCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // Without self-dirty, no UPDATE runs here even though the object is dirty.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Stops the overload below from running Update for the same row again.
                    state.IsSelfDirty = false; // reset for any recursion
                }
                Save(state, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Using the passed state flags, updates the instance if it is self dirty.
        /// </summary>
        public virtual void Save(IEntityState instance, System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // Reached with this flag true only when a caller passes a self-dirty state directly.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
