/*
 * Writes one DesignMIQHeater row from an IDesignMIQHeater source. AddDesignHeaterSetCommand
 * creates one of these for each heater of a set, and Add can also be called on its own.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDesignMIQHeaterCommand : AddCommand<Data.DTO.DesignMIQHeater>
    {

        /// <summary>
        /// HeaterOrder is taken from the source as is. Nothing here numbers heaters by their
        /// position in a list.
        /// </summary>
        private readonly string insertSql = "INSERT [DesignMIQHeater] ([DesignMIQHeaterID], [DesignHeaterSetID], [CableID], [Length], [TagNumber], [HeaterOrder]) SELECT @DesignMIQHeaterID, @DesignHeaterSetID, @CableID, @Length, @TagNumber, @HeaterOrder";

        public AddDesignMIQHeaterCommand(IDesignMIQHeater source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDesignMIQHeater _instance => (IDesignMIQHeater)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
