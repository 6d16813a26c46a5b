/*
 * Persists a component control type selection by mapping its state flags onto one database action:
 * delete if flagged deleted, insert if new, update if dirty and self-dirty. Both the DTO view and
 * the IEntityState view read the same source object. The flag reset after the update is what stops
 * the second overload from repeating it.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// State-driven save layered over the inherited update command.
    /// </summary>
    public class SaveComponentControlTypeSelectionCommand : UpdateComponentControlTypeSelectionCommand
    {

        #region Query Text

        /// <summary>
        /// Passed to the delete command so that it removes only the row whose
        /// ComponentControlTypeSelectionID matches the source.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ComponentControlTypeSelection].[ComponentControlTypeSelectionID] = @ComponentControlTypeSelectionID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveComponentControlTypeSelectionCommand(Galvinia.CompuTrace.Data.DTO.Interface.IComponentControlTypeSelection source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        /// <summary>
        /// Casts _source on each access; the source must implement IComponentControlTypeSelection
        /// or this throws.
        /// </summary>
        private Galvinia.CompuTrace.Data.DTO.Interface.IComponentControlTypeSelection _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IComponentControlTypeSelection)_source; } }
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // Branch order matters: deleted beats new, and new beats dirty, so exactly one of the
            // three actions runs at most.
            if (state.IsDeleted)
            {
                new DeleteComponentControlTypeSelectionCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                // A new object is inserted through the add command; the update overload is not
                // reached on this path.
                new AddComponentControlTypeSelectionCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // An object that is dirty but not self-dirty gets no UPDATE here; the overload
                // below is still called.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Prevents the overload below from issuing the same update again.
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
            // After Save above this flag is false in every case, so Update runs only for direct
            // callers.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
