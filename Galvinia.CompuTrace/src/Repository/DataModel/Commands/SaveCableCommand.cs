/*
 * Writes one cable back to the database, choosing the action from the source's IEntityState flags:
 * delete when it is marked deleted, insert when it is new, and otherwise an update when the row
 * itself has changed. The source is cast both to its DTO interface and to IEntityState, so it must
 * implement both.
 */
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Adds the deleted/new/dirty decision on top of the inherited update command, which supplies
    /// Execute and Update.
    /// </summary>
    public class SaveCableCommand : UpdateCableCommand
    {

        #region Query Text

        /// <summary>
        /// Key filter handed to the delete command, so only the row whose CableID matches the
        /// source is removed.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [Cable].[CableID] = @CableID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveCableCommand(Galvinia.CompuTrace.Data.DTO.Interface.ICable source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        /// <summary>
        /// Both views cast the same _source; a source lacking either interface throws
        /// InvalidCastException on first use.
        /// </summary>
        private Galvinia.CompuTrace.Data.DTO.Interface.ICable _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.ICable)_source; } }
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // The checks run in order, so an object flagged both new and deleted is deleted, never
            // inserted.
            if (state.IsDeleted)
            {
                new DeleteCableCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddCableCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // Dirty without self-dirty skips the UPDATE for this row and only runs the
                // overload below.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Once the flag is cleared, the overload below sees IsSelfDirty false and does
                    // not update the row a second time.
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
            // From the Save above this is always false, because the flag was either never set or
            // just cleared; only a direct caller with a self-dirty state reaches Update here.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
