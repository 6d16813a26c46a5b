/*
 * Saves one log entry by dispatching on its entity state: delete when flagged deleted, insert when
 * new, and update through the inherited Execute when the entry itself is dirty. After an update,
 * IsSelfDirty is cleared so the follow-up overload, which tests the same flag, leaves the row
 * alone.
 */
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// State-aware save over the log entry update command.
    /// </summary>
    public class SaveLogEntryCommand : UpdateLogEntryCommand
    {

        #region Query Text

        /// <summary>
        /// Filter on LogEntryID used when the entry is deleted.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [LogEntry].[LogEntryID] = @LogEntryID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveLogEntryCommand(Galvinia.CompuTrace.Data.DTO.Interface.ILogEntry source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.ILogEntry _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.ILogEntry)_source; } }
        /// <summary>
        /// Views the source as IEntityState; the source must implement it or Save throws at the
        /// first flag read.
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
            // Order of tests fixes the precedence: deleted, then new, then dirty.
            if (state.IsDeleted)
            {
                new DeleteLogEntryCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddLogEntryCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // The UPDATE is sent only when this entry itself changed.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Keeps the overload below from updating the same entry twice.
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
            // False on every path from Save above; Update runs here only for a direct caller.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
