using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDesignMIQHeaterCommand : UpdateDesignMIQHeaterCommand
    {
        /// <summary>
        /// The delete path uses this filter to match the row by DesignMIQHeaterID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [DesignMIQHeater].[DesignMIQHeaterID] = @DesignMIQHeaterID
               ";

        public SaveDesignMIQHeaterCommand(IDesignMIQHeater source) : base(source)
        { }

        IDesignMIQHeater _instance => (IDesignMIQHeater)_source;
        /// <summary>
        /// This cast throws if the source object does not also implement IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deletion is checked first, so a new object that was also deleted is never inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteDesignMIQHeaterCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignMIQHeaterCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // If Execute throws, this line is skipped and the object keeps its self-dirty
                    // flag.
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

            // Segment heaters are visited even when the heater row itself was unchanged, as long
            // as IsDirty was set. A null collection is skipped.
            _instance?.DesignSegmentMIQHeaters?.ForEach(i =>
            {
                new SaveDesignSegmentMIQHeaterCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
