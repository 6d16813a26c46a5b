/*
 * Writes one DesignError row, with its ID, name, description and notes, from an IDesignError
 * source on the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDesignErrorCommand : AddCommand<Data.DTO.DesignError>
    {

        private readonly string insertSql = "INSERT [DesignError] ([DesignErrorID], [ErrorName], [ErrorDescription], [DeveloperNotes]) SELECT @DesignErrorID, @ErrorName, @ErrorDescription, @DeveloperNotes";

        public AddDesignErrorCommand(IDesignError source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            // The inherited _executeSql is set in the constructor, so the SQL is fixed before Add
            // can be called. The suppression covers only this assignment.
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDesignError _instance => (IDesignError)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
