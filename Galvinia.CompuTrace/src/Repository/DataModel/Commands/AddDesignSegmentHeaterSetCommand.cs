/*
 * Writes one DesignSegmentHeaterSet row linking a DesignSegmentID to a DesignHeaterSetID. It uses
 * the inherited Execute with the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDesignSegmentHeaterSetCommand : AddCommand<Data.DTO.DesignSegmentHeaterSet>
    {

        /// <summary>
        /// Neither linked row is created here; only the link is inserted, exactly as given. The
        /// caller decides when it runs relative to the rows it names.
        /// </summary>
        private readonly string insertSql = "INSERT [DesignSegmentHeaterSet] ([DesignSegmentHeaterSetID], [DesignSegmentID], [DesignHeaterSetID]) SELECT @DesignSegmentHeaterSetID, @DesignSegmentID, @DesignHeaterSetID";

        public AddDesignSegmentHeaterSetCommand(IDesignSegmentHeaterSet source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDesignSegmentHeaterSet _instance => (IDesignSegmentHeaterSet)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
