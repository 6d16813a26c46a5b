using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    /// <summary>
    /// Reads CircuitReference rows under a circuit. There are no child tables.
    /// </summary>
    public class ReadCircuitReferenceCommand : ReadCommand<CircuitReference>
    {
        private readonly string selectSql = @"
                SELECT [CircuitReferenceID], [CircuitID], [ReferenceNumber]
                FROM [CircuitReference]
                ";
        private readonly string whereSql = @"
                WHERE [CircuitReference].[CircuitID] = @CircuitID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an CircuitReference.
        /// </summary>
        public ReadCircuitReferenceCommand(ICircuit parent, string criteria) :
            base(parent)
        {
            // Without criteria the query would return every reference in the table, so empty input
            // throws.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReference " +
                    "ReadCommand.");
            }

            // The criteria text follows FROM unchanged. Its parameters must be bindable from the
            // parent circuit.
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ICircuit.
        /// </summary>
        public ReadCircuitReferenceCommand(ICircuit source) : 
            base(source)
        {
            // The default filter is on CircuitID, so @CircuitID has to be bound
            // from the source.
            _executeSql = selectSql + " " + whereSql;
        }        

        private ICircuitReference _instance
        {
            get { return (ICircuitReference)_source; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type CircuitReference.
        /// </summary>
        public virtual IEnumerable<CircuitReference> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads the CircuitReference.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<CircuitReference> Load(SqlConnection connection)
        {
            // Load equals Get here, because nothing further is loaded.
            return base.Get(connection).ToList();
        }
    }
}
