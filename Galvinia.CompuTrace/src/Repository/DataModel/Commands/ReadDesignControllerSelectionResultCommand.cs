/*
 * Reads DesignControllerSelectionResult rows, meaning an ID and a description, through the
 * ReadCommand base class using SQL built in the constructor. By default the query is filtered by
 * the row's own ID. A single replaceable clause describes how ConnectionComponent rows are
 * filtered by that ID. Get and Load return the same materialized list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignControllerSelectionResultCommand : ReadCommand<DesignControllerSelectionResult>
    {
        /// <summary>
        /// This clause filters ConnectionComponent on its DesignControllerSelectionResultID column,
        /// using a parameter of the same name.
        /// </summary>
        string _whereConnectionComponent = @" WHERE ConnectionComponent.DesignControllerSelectionResultID = @DesignControllerSelectionResultID";
        
        readonly string selectSql = @"
                SELECT [DesignControllerSelectionResultID], [ResultDescription]
                FROM [DesignControllerSelectionResult]
                ";

        readonly string whereSql = @"
                WHERE [DesignControllerSelectionResult].[DesignControllerSelectionResultID] = @DesignControllerSelectionResultID
                ";
		
        /// <summary>
        /// The stored SQL is the SELECT, a space, then the ID filter; the base class executes
        /// whatever text is in _executeSql.
        /// </summary>
        public ReadDesignControllerSelectionResultCommand(IDesignControllerSelectionResult source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The cast throws InvalidCastException when the source is of a different type.
        /// </summary>
        private IDesignControllerSelectionResult _instance
        {
            get
            {
                return (IDesignControllerSelectionResult)_source;
            }
        }
        
        public virtual string ConnectionComponentCriteria
        {
            get
            {
                return _whereConnectionComponent;
            }
            set
            {
                _whereConnectionComponent = value;
            }
        }

        /// <summary>
        /// ToList copies the base results into a list so they can be enumerated more than once.
        /// </summary>
        public override IEnumerable<DesignControllerSelectionResult> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Load runs base Get, so no separate loading path exists for this type.
        /// </summary>
        public override IEnumerable<DesignControllerSelectionResult> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
