/*
 * Writes one PipeTypeOwner row from its interface source, on the caller's connection and
 * transaction. The row pairs a PipeTypeID with a UserID, plus revision fields.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddPipeTypeOwnerCommand : AddCommand<Data.DTO.PipeTypeOwner>
    {

        /// <summary>
        /// This table has no ID column of its own. The revision numbers, the revision date and
        /// HashValue are written as given and are not computed here.
        /// </summary>
        private readonly string insertSql = "INSERT [PipeTypeOwner] ([PipeTypeID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]) SELECT @PipeTypeID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision";

        public AddPipeTypeOwnerCommand(IPipeTypeOwner source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IPipeTypeOwner _instance => (IPipeTypeOwner)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
