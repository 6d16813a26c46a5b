/*
 * Persists an ExternalLoadCircuitOwner: deleted entities are removed, new ones are added, and
 * dirty ones go through Execute and then the overload. Execute and the overload's Update are both
 * inherited from UpdateExternalLoadCircuitOwnerCommand.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveExternalLoadCircuitOwnerCommand : UpdateExternalLoadCircuitOwnerCommand
    {
        /// <summary>
        /// The delete matches on ExternalLoadCircuitID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ExternalLoadCircuitOwner].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
               ";

        public SaveExternalLoadCircuitOwnerCommand(IExternalLoadCircuitOwner source) : base (source) { }

        IExternalLoadCircuitOwner _instance => (IExternalLoadCircuitOwner)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            // A deleted entity is removed and the method returns, so no other flag matters on this
            // path.
            if (state.IsDeleted)
            {
                new DeleteExternalLoadCircuitOwnerCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                // A new entity is inserted by the add command and nothing else runs; in
                // particular, IsSelfDirty is left unchanged.
                new AddExternalLoadCircuitOwnerCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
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
