/*
 * Builds one SELECT over CircuitReferenceDrawing and hands it to the base ReadCommand to run. The
 * filter is either a caller's clause for a circuit or project parent, or the built-in ProjectID
 * clause. Get and Load both return the base result as a materialised list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads reference drawings for either a circuit or a project; ReadCircuitCommand uses the
    /// circuit overload with its CircuitReferenceDrawing filter.
    /// </summary>
    public class ReadCircuitReferenceDrawingCommand : ReadCommand<CircuitReferenceDrawing>
    {
        
        private readonly string selectSql = @"
                SELECT [CircuitReferenceDrawingID], [CircuitID], [Number], [CircuitReferenceDrawingTypeID], [UserReferenceDrawingType], [Revision], [Received], [ProjectID]
                FROM [CircuitReferenceDrawing]
                ";
        
        /// <summary>
        /// Only the source-only IProject constructor uses this clause; the criteria overloads
        /// replace it entirely, so a circuit filter must name CircuitID itself.
        /// </summary>
        private readonly string whereSql = @"
                WHERE [CircuitReferenceDrawing].[ProjectID] = @ProjectID
                ";
        
        public ReadCircuitReferenceDrawingCommand(ICircuit parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing ReadCommand.");
            }
            // With ReadCircuitCommand's default filter this yields "... FROM
            // [CircuitReferenceDrawing]  WHERE CircuitReferenceDrawing.CircuitID = @CircuitID";
            // the added space keeps the table name and the clause apart.
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadCircuitReferenceDrawingCommand(IProject parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        /// <summary>
        /// This reads every drawing row with the project's ProjectID, including rows whose
        /// CircuitID ties them to a circuit.
        /// </summary>
        public ReadCircuitReferenceDrawingCommand(IProject source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private ICircuitReferenceDrawing _instance
        {
            get
            {
                return ((ICircuitReferenceDrawing)(this._source));
            }
        }
        
        public virtual IEnumerable<CircuitReferenceDrawing> Get(SqlConnection connection)
        {
            // The list is complete before ReadCircuitCommand starts its next child query on the
            // same connection.
            return base.Get(connection).ToList();
        }
        
        /// <summary>
        /// Identical to Get, since a drawing has no child collections to fill.
        /// </summary>
        public virtual IEnumerable<CircuitReferenceDrawing> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
