/*
 * Writes one default MIQ specification according to its entity-state flags: delete when deleted,
 * add when new, and when dirty the inherited Execute if its own fields changed. An untouched
 * entity leaves the database alone.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDefaultMIQSpecificationCommand : UpdateDefaultMIQSpecificationCommand
    {
        /// <summary>
        /// Filter that selects the row by DefaultMIQSpecificationID for the delete command.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [DefaultMIQSpecification].[DefaultMIQSpecificationID] = @DefaultMIQSpecificationID
               ";

        public SaveDefaultMIQSpecificationCommand(IDefaultMIQSpecification source) : base(source)
        {
        }

        private IDefaultMIQSpecification _instance
        {
             get { return (IDefaultMIQSpecification)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        /// <summary>
        /// IsDeleted, IsNew and IsDirty are read from the same source object through the
        /// IEntityState cast.
        /// </summary>
        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteDefaultMIQSpecificationCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddDefaultMIQSpecificationCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    i.IsSelfDirty = false;
                }

                this.Save(i, connection, dbTransaction);
            }

        }

        /// <summary>
        /// Calls Update only if IsSelfDirty is still set; from the path above it has just been
        /// cleared, so nothing is written here.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                this.Update(connection, dbTransaction);
            }
        }

    }
}
