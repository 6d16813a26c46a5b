using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    /// <summary>
    /// Reads MIQCircuitOverride rows under a circuit. It has no child collections.
    /// </summary>
    public class ReadMIQCircuitOverrideCommand : ReadCommand<MIQCircuitOverride>
    {
        private readonly string selectSql = @"
                SELECT [MIQCircuitOverrideID], [CircuitID], [SegmentLength], [MIQColdLeadType], [TagNumber], [MIQColdLeadLengthID], [MIQColdLeadSizeID], [MIQQuickDisconnectLength], [MIQQuickDisconnectID]
                FROM [MIQCircuitOverride]
                ";
        private readonly string whereSql = @"
                WHERE [MIQCircuitOverride].[CircuitID] = @CircuitID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an MIQCircuitOverride.
        /// </summary>
        public ReadMIQCircuitOverrideCommand(ICircuit parent, string criteria) :
            base(parent)
        {
            // An empty criteria would return every override in the table, so it is rejected up
            // front.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride " +
                    "ReadCommand.");
            }

            // The criteria is appended as it is after FROM. It must start with WHERE and use
            // parameters the circuit can bind.
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ICircuit.
        /// </summary>
        public ReadMIQCircuitOverrideCommand(ICircuit source) : 
            base(source)
        {
            // The default filter keys on CircuitID.
            _executeSql = selectSql + " " + whereSql;
        }        

        private IMIQCircuitOverride _instance
        {
            get { return (IMIQCircuitOverride)_source; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type MIQCircuitOverride.
        /// </summary>
        public virtual IEnumerable<MIQCircuitOverride> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads the MIQCircuitOverride.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<MIQCircuitOverride> Load(SqlConnection connection)
        {
            // This is the same as Get, because nothing else is loaded for overrides.
            return base.Get(connection).ToList();
        }
    }
}
