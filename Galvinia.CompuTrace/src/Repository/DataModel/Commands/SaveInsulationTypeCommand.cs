using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveInsulationTypeCommand : UpdateInsulationTypeCommand
    {
        /// <summary>
        /// Applied only to the delete command, which removes the row whose InsulationTypeID
        /// matches.
        /// </summary>
        readonly string whereSql = @"
               WHERE [InsulationType].[InsulationTypeID] = @InsulationTypeID
               ";

        public SaveInsulationTypeCommand(IInsulationType source) : base(source)
        { }

        IInsulationType _instance => (IInsulationType)_source;
        /// <summary>
        /// Requires the source to implement IEntityState, or this cast throws.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Tested ahead of IsNew, so a new object that was deleted before saving is never
            // inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteInsulationTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddInsulationTypeCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Clean objects are skipped along with all of their children.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // If Execute fails, the object remains self-dirty. After this reset, the
                    // overload does not reach Update on this path.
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

            // Dimensions, K values, owners and segments are saved in this sequence. A null
            // collection is skipped without error.
            _instance?.InsulationDimensions?.ForEach(i =>
            {
                new SaveInsulationDimensionCommand(i).Save(connection, dbTransaction);
            });

            _instance?.InsulationKValues?.ForEach(i =>
            {
                new SaveInsulationKValueCommand(i).Save(connection, dbTransaction);
            });

            _instance?.InsulationTypeOwners?.ForEach(i =>
            {
                new SaveInsulationTypeOwnerCommand(i).Save(connection, dbTransaction);
            });

            _instance?.Segments?.ForEach(i =>
            {
                new SaveSegmentCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
