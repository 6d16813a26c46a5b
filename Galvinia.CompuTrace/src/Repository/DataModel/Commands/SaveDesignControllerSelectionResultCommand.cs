/*
 * Saves a design controller selection result by reading the source's entity-state flags and
 * running a delete, an insert or an update. The same source is reached through its DTO interface
 * for the delete and add commands and through IEntityState for the flags. After an update the
 * self-dirty flag is cleared, which keeps the following overload from writing the row again.
 */
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// State-aware save built on the inherited update command for this table.
    /// </summary>
    public class SaveDesignControllerSelectionResultCommand : UpdateDesignControllerSelectionResultCommand
    {

        #region Query Text

        /// <summary>
        /// Filter on DesignControllerSelectionResultID, so the delete command removes only this
        /// source's row.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [DesignControllerSelectionResult].[DesignControllerSelectionResultID] = @DesignControllerSelectionResultID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveDesignControllerSelectionResultCommand(Galvinia.CompuTrace.Data.DTO.Interface.IDesignControllerSelectionResult source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        /// <summary>
        /// Casts _source to the DTO interface each time it is read.
        /// </summary>
        private Galvinia.CompuTrace.Data.DTO.Interface.IDesignControllerSelectionResult _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IDesignControllerSelectionResult)_source; } }
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // Precedence is deleted, then new, then dirty; with none set nothing is written.
            if (state.IsDeleted)
            {
                new DeleteDesignControllerSelectionResultCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                // New rows are inserted here, and the child-save overload is skipped on this path.
                new AddDesignControllerSelectionResultCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    // Runs the inherited update statement for this row inside the caller's
                    // transaction when one is given.
                    this.Execute(connection, dbTransaction);
                    // Cleared so the overload below does not repeat the update.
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
            // Always false when called from Save above, since the flag was cleared or never set.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
