using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Dapper;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads ownership and revision rows for a circuit and, through Load, the owning user.
    /// </summary>
    public class ReadCircuitOwnerCommand : ReadCommand<CircuitOwner>
    {
        private readonly string selectSql = @"
                SELECT [CircuitID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]
                FROM [CircuitOwner]
                ";
        private readonly string whereSql = @"
                WHERE [CircuitOwner].[CircuitID] = @CircuitID
                ";

        /// <summary>
        /// The criteria text must bind its parameters from the circuit, because the circuit is the
        /// parameter source.
        /// </summary>
        public ReadCircuitOwnerCommand(ICircuit parent, string criteria) : base(parent)
        {
            // Ensure criteria is not null or empty
            if (string.IsNullOrEmpty(criteria))
                throw new System.InvalidOperationException("Criteria cannot be null for the CircuitOwner ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadCircuitOwnerCommand(ICircuit source) : base(source)
        {
            // The default filter selects the owner rows of the circuit's CircuitID.
            _executeSql = selectSql + " " + whereSql;
        }

        private ICircuitOwner _instance => (ICircuitOwner)_source;

        private string _whereUser = @" WHERE [User].UserID = @UserID";

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public virtual IEnumerable<CircuitOwner> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public virtual IEnumerable<CircuitOwner> Load(SqlConnection connection)
        {
            var returnList = base.Get(connection).ToList();

            // One user query runs per owner row, and User stays null when no row matches.
            returnList.ForEach(i => i.User = new ReadUserCommand(i, _whereUser).Load(connection)?.FirstOrDefault());

            return returnList;
        }
    }
}
