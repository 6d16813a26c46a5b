/*
 * Reads DesignError rows through the ReadCommand base class by storing one SQL string in
 * _executeSql. By default the query returns the error whose DesignErrorID equals @DesignErrorID.
 * Four replaceable WHERE clauses describe how DesignCircuit, DesignConnection,
 * DesignErrorSuggestedSolutionEntry and DesignSegment rows are filtered by that ID. Get and Load
 * return the base rows as a list and fill no related collections.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignErrorCommand : ReadCommand<DesignError>
    {
        string _whereDesignCircuit = @" WHERE DesignCircuit.DesignErrorID = @DesignErrorID";
        string _whereDesignConnection = @" WHERE DesignConnection.DesignErrorID = @DesignErrorID";
        string _whereDesignErrorSuggestedSolutionEntry = @" WHERE DesignErrorSuggestedSolutionEntry.DesignErrorID = @DesignErrorID";
        string _whereDesignSegment = @" WHERE DesignSegment.DesignErrorID = @DesignErrorID";
        
        /// <summary>
        /// The selected columns include DeveloperNotes, so every row read here carries that text
        /// too.
        /// </summary>
        readonly string selectSql = @"
                SELECT [DesignErrorID], [ErrorName], [ErrorDescription], [DeveloperNotes]
                FROM [DesignError]
                ";

        readonly string whereSql = @"
                WHERE [DesignError].[DesignErrorID] = @DesignErrorID
                ";
		
        /// <summary>
        /// The filter on [DesignError].[DesignErrorID] limits each call to the rows that carry the
        /// requested ID.
        /// </summary>
        public ReadDesignErrorCommand(IDesignError source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private IDesignError _instance
        {
            get
            {
                return (IDesignError)_source;
            }
        }
        
        /// <summary>
        /// The setter replaces the whole clause, so a new value must bring its own WHERE keyword.
        /// </summary>
        public virtual string DesignCircuitCriteria
        {
            get
            {
                return _whereDesignCircuit;
            }
            set
            {
                _whereDesignCircuit = value;
            }
        }
        public virtual string DesignConnectionCriteria
        {
            get
            {
                return _whereDesignConnection;
            }
            set
            {
                _whereDesignConnection = value;
            }
        }
        public virtual string DesignErrorSuggestedSolutionEntryCriteria
        {
            get
            {
                return _whereDesignErrorSuggestedSolutionEntry;
            }
            set
            {
                _whereDesignErrorSuggestedSolutionEntry = value;
            }
        }
        public virtual string DesignSegmentCriteria
        {
            get
            {
                return _whereDesignSegment;
            }
            set
            {
                _whereDesignSegment = value;
            }
        }

        /// <summary>
        /// ToList reads the base sequence to its end before returning.
        /// </summary>
        public override IEnumerable<DesignError> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// This uses base Get, so its result is the same as Get's.
        /// </summary>
        public override IEnumerable<DesignError> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
