/*
 * Writes one DesignSegmentFormatArgument row from its interface source, on the caller's connection
 * and transaction. The row holds a FormatArgument at a FormatPosition for a given DesignSegmentID.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDesignSegmentFormatArgumentCommand : AddCommand<Data.DTO.DesignSegmentFormatArgument>
    {

        /// <summary>
        /// FormatPosition is stored as supplied. Nothing here checks that the positions for one
        /// segment are unique or free of gaps.
        /// </summary>
        private readonly string insertSql = "INSERT [DesignSegmentFormatArgument] ([DesignSegmentFormatArgumentID], [DesignSegmentID], [FormatPosition], [FormatArgument]) SELECT @DesignSegmentFormatArgumentID, @DesignSegmentID, @FormatPosition, @FormatArgument";

        public AddDesignSegmentFormatArgumentCommand(IDesignSegmentFormatArgument source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDesignSegmentFormatArgument _instance => (IDesignSegmentFormatArgument)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
