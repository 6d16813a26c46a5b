/*
 * Writes one DesignHeaterSet row, then one DesignMIQHeater row for each heater in its
 * DesignMIQHeaters list. Every insert uses the same connection and transaction passed to Add.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDesignHeaterSetCommand : AddCommand<Data.DTO.DesignHeaterSet>
    {

        private readonly string insertSql = "INSERT [DesignHeaterSet] ([DesignHeaterSetID], [DesignConnectionID], [HeaterSetName], [Length], [OperatingWatts], [OperatingCurrent], [MaximumCurrent], [CurrentBOW], [CurrentTOW]) SELECT @DesignHeaterSetID, @DesignConnectionID, @HeaterSetName, @Length, @OperatingWatts, @OperatingCurrent, @MaximumCurrent, @CurrentBOW, @CurrentTOW";

        public AddDesignHeaterSetCommand(IDesignHeaterSet source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDesignHeaterSet _instance => (IDesignHeaterSet)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
            // This runs after the set's own insert because each heater row carries the
            // DesignHeaterSetID. Heaters go in list order, and a null source or null list adds
            // none. If one heater's Add throws, the remaining heaters are not written and the
            // exception reaches the caller.
            _instance?.DesignMIQHeaters?.ForEach(x => new AddDesignMIQHeaterCommand(x).Add(connection, dbTransaction));
        }
    }
}
