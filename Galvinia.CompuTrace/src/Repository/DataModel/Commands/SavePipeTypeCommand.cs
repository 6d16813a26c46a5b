/*
 * Writes one pipe type to the database according to its state flags. A deleted entity goes to a
 * delete command and a new one to an add command. A dirty one goes through the inherited Execute
 * and Update members. Nothing is written when no flag is set.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SavePipeTypeCommand : UpdatePipeTypeCommand
    {
        /// <summary>
        /// Key filter for the delete command; the add and update paths do not use it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [PipeType].[PipeTypeID] = @PipeTypeID
               ";
        public SavePipeTypeCommand(IPipeType source) : base(source) { }

        IPipeType _instance => (IPipeType)_source;

        /// <summary>
        /// The source must also implement IEntityState, or this cast throws InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested first, so a new entity that was also deleted is removed rather than inserted.
            if (instanceState.IsDeleted)
            {
                new DeletePipeTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddPipeTypeCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // This reset leaves IsSelfDirty false for the overload below, so Update is
                    // skipped.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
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
