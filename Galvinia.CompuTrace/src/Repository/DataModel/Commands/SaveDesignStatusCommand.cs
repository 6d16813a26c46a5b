using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDesignStatusCommand : UpdateDesignStatusCommand
    {
        /// <summary>
        /// Only the delete command receives this filter, which targets the row by DesignStatusID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [DesignStatus].[DesignStatusID] = @DesignStatusID
               ";

        public SaveDesignStatusCommand(IDesignStatus source) : base(source)
        { }

        IDesignStatus _instance => (IDesignStatus)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // A deleted flag overrides a new flag, and both branches return without further work.
            if (instanceState.IsDeleted)
            {
                new DeleteDesignStatusCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignStatusCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // A clean object is left untouched.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Reset only after Execute succeeds. The overload then finds the flag false on
                    // this call path.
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
