/*
 * Writes one circuit reference drawing type according to its entity-state flags: a deleted entity
 * goes to a delete command, a new one goes to an add command, and a dirty one runs the inherited
 * Execute when its own fields changed. It has no child collections, so the Save overload does
 * nothing beyond a conditional Update.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitReferenceDrawingTypeCommand : UpdateCircuitReferenceDrawingTypeCommand
    {
        /// <summary>
        /// Row filter on the CircuitReferenceDrawingTypeID parameter, used only when deleting.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [CircuitReferenceDrawingType].[CircuitReferenceDrawingTypeID] = @CircuitReferenceDrawingTypeID
               ";

        public SaveCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawingType source) : base(source)
        {
        }

        private ICircuitReferenceDrawingType _instance
        {
             get { return (ICircuitReferenceDrawingType)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        /// <summary>
        /// The optional transaction is passed unchanged to every command, so all writes join it
        /// when one is given.
        /// </summary>
        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteCircuitReferenceDrawingTypeCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddCircuitReferenceDrawingTypeCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Resetting the flag here means the overload called next sees a clean instance
                    // and does not also call Update.
                    i.IsSelfDirty = false;
                }

                this.Save(i, connection, dbTransaction);
            }

        }

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                this.Update(connection, dbTransaction);
            }
        }

    }
}
