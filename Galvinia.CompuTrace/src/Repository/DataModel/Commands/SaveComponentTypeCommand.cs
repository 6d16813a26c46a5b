/*
 * Saves one component type row, deleting, inserting or updating it according to the entity-state
 * flags on the source. Deletion uses the delete command with a key filter, insertion uses the add
 * command, and an update runs through the inherited Execute only when the row itself is dirty. The
 * self-dirty flag is cleared after that update so the overload that follows skips it.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Combines the update command with a save that first checks the entity state.
    /// </summary>
    public class SaveComponentTypeCommand : UpdateComponentTypeCommand
    {

        #region Query Text

        /// <summary>
        /// Key filter on ComponentTypeID used when the source is flagged deleted.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ComponentType].[ComponentTypeID] = @ComponentTypeID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveComponentTypeCommand(Galvinia.CompuTrace.Data.DTO.Interface.IComponentType source)
            : base(source)
        { }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IComponentType _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IComponentType)_source; } }
        /// <summary>
        /// Requires the source to also implement IEntityState; otherwise the cast fails at the
        /// start of Save.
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
            // Deleted is checked first, so a deleted object is never inserted or updated even if
            // also new or dirty.
            if (state.IsDeleted)
            {
                new DeleteComponentTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                new AddComponentTypeCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                // Only this flag triggers the UPDATE; IsDirty alone does not.
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // The overload below re-checks this flag, so clearing it avoids a second
                    // update of the same row.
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
            // False when reached from Save above; a caller passing a self-dirty state directly
            // gets Update.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
        #endregion
    }
}
