/*
 * Saves one installation method row, choosing the delete command, the add command or the inherited
 * update from the flags on the source's IEntityState. The update runs only when the row itself is
 * dirty, and the self-dirty flag is then cleared so the follow-up overload does not repeat it. A
 * source that does not implement both interfaces fails at the cast.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// State-driven save on top of the installation method update command.
    /// </summary>
    public class SaveInstallationMethodCommand : UpdateInstallationMethodCommand
    {

        #region Query Text

        /// <summary>
        /// Key filter on InstallationMethodID used by the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [InstallationMethod].[InstallationMethodID] = @InstallationMethodID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveInstallationMethodCommand(Galvinia.CompuTrace.Data.DTO.Interface.IInstallationMethod source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        /// <summary>
        /// Casts the stored source to its DTO interface for the delete and add commands.
        /// </summary>
        private Galvinia.CompuTrace.Data.DTO.Interface.IInstallationMethod _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IInstallationMethod)_source; } }
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // Checked in order: deleted, new, dirty; the first match decides and the rest are
            // skipped.
            if (state.IsDeleted)
            {
                new DeleteInstallationMethodCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                // New objects go through the add command only; no update follows.
                new AddInstallationMethodCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    // Runs the inherited update for this row on the given connection and optional
                    // transaction.
                    this.Execute(connection, dbTransaction);
                    // Clearing the flag stops the overload below from issuing the update again.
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
            // False after Save above in every path, so Update here serves direct callers only.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
