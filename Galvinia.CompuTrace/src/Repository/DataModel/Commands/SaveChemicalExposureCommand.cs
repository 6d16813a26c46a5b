/*
 * Saves one chemical exposure according to its entity state: the delete command for deleted
 * objects, the add command for new ones, and the inherited update for rows that are themselves
 * dirty. The self-dirty flag is cleared right after the update, so the follow-up overload, which
 * checks the same flag, does not write the row again.
 */
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Extends the update command with the state-driven save; Execute and Update come from the
    /// base.
    /// </summary>
    public class SaveChemicalExposureCommand : UpdateChemicalExposureCommand
    {

        #region Query Text

        /// <summary>
        /// WHERE clause for the delete command, matching the row by ChemicalExposureID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ChemicalExposure].[ChemicalExposureID] = @ChemicalExposureID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveChemicalExposureCommand(Galvinia.CompuTrace.Data.DTO.Interface.IChemicalExposure source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IChemicalExposure _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IChemicalExposure)_source; } }
        /// <summary>
        /// Same object as _instance, viewed through IEntityState; a failed cast surfaces only when
        /// Save runs.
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
            // Deleted takes precedence, then new, then dirty; an object with none of these flags
            // causes no database call.
            if (state.IsDeleted)
            {
                new DeleteChemicalExposureCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddChemicalExposureCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Resetting here means a second Save call on the same object skips the UPDATE
                    // unless something sets the flag again.
                    state.IsSelfDirty = false; // reset for any recursion
                }
                // The state object passed in is the one just modified, so its IsSelfDirty is
                // already false.
                Save(state, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Using the passed state flags, updates the instance if it is self dirty.
        /// </summary>
        public virtual void Save(IEntityState instance, System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // Only a caller passing a still self-dirty state triggers Update; the call from Save
            // above never does.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
