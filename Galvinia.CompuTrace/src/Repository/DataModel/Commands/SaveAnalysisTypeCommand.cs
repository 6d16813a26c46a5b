/*
 * Writes one analysis type to the database according to its state flags. A deleted entity goes to
 * a delete command and a new one to an add command. A dirty one is written through the inherited
 * Execute and Update members. With no flag set, nothing is written.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveAnalysisTypeCommand : UpdateAnalysisTypeCommand
    {
        /// <summary>
        /// Row filter on the ID column, handed only to the delete command; the add and update paths
        /// never use it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [AnalysisType].[AnalysisTypeID] = @AnalysisTypeID
               ";
        public SaveAnalysisTypeCommand(IAnalysisType source) : base(source) { }

        IAnalysisType _instance => (IAnalysisType)_source;

        /// <summary>
        /// The source must also implement IEntityState, or this cast throws InvalidCastException
        /// when Save runs.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested before IsNew, so an entity flagged both new and deleted is deleted, not
            // inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteAnalysisTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddAnalysisTypeCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared before the overload below runs, so its IsSelfDirty test is false on
                    // this path and Update is not also called.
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
