using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    /// <summary>
    /// Reads CircuitEquipmentCoordinates rows under a circuit. It has no child collections.
    /// </summary>
    public class ReadCircuitEquipmentCoordinatesCommand : ReadCommand<CircuitEquipmentCoordinates>
    {
        private readonly string selectSql = @"
                SELECT [CircuitEquipmentCoordinatesID], [CircuitID], [CircuitEquipmentCoordinatesTypeID], [HeaterNumber], [East], [North], [Elevation], [UserTag]
                FROM [CircuitEquipmentCoordinates]
                ";
        private readonly string whereSql = @"
                WHERE [CircuitEquipmentCoordinates].[CircuitID] = @CircuitID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an CircuitEquipmentCoordinates.
        /// </summary>
        public ReadCircuitEquipmentCoordinatesCommand(ICircuit parent, string criteria) :
            base(parent)
        {
            // An empty criteria would read coordinates for every circuit. The check stops that
            // before any SQL is built.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinates " +
                    "ReadCommand.");
            }

            // The criteria is appended verbatim after FROM, so it must be a full clause starting
            // with WHERE.
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ICircuit.
        /// </summary>
        public ReadCircuitEquipmentCoordinatesCommand(ICircuit source) : 
            base(source)
        {
            // The default filter is on CircuitID. The parameter must be bound from the source
            // given.
            _executeSql = selectSql + " " + whereSql;
        }        

        private ICircuitEquipmentCoordinates _instance
        {
            get { return (ICircuitEquipmentCoordinates)_source; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type CircuitEquipmentCoordinates.
        /// </summary>
        public virtual IEnumerable<CircuitEquipmentCoordinates> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads the CircuitEquipmentCoordinates.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<CircuitEquipmentCoordinates> Load(SqlConnection connection)
        {
            // This has the same body as Get, because there are no children to load.
            return base.Get(connection).ToList();
        }
    }
}
