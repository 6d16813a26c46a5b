/*
 * Writes one insulation size to the database based on its entity-state flags: deleted rows go to
 * the delete command, new ones to the add command, and self-dirty rows are updated through the
 * inherited Execute. The self-dirty flag is reset after the update so the overload that follows
 * does not send it a second time.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Adds the deleted/new/dirty dispatch to the insulation size update command.
    /// </summary>
    public class SaveInsulationSizeCommand : UpdateInsulationSizeCommand
    {

        #region Query Text

        /// <summary>
        /// Passed to the delete command so only the row whose InsulationSizeID matches is removed.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [InsulationSize].[InsulationSizeID] = @InsulationSizeID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveInsulationSizeCommand(Galvinia.CompuTrace.Data.DTO.Interface.IInsulationSize source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IInsulationSize _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IInsulationSize)_source; } }
        /// <summary>
        /// Both this and _instance cast the same _source object.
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
            // A deleted object is deleted even if it is also new or dirty, because this test comes
            // first.
            if (state.IsDeleted)
            {
                new DeleteInsulationSizeCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddInsulationSizeCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // Only a self-dirty row is updated; merely dirty objects skip straight to the
                // overload.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // The overload below checks this same flag, so resetting it here avoids a
                    // duplicate update.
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
            // Never true when reached from Save above; only a direct call with a self-dirty state
            // updates here.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
