/*
 * Reads rows of ComponentControlTypeSelection through the ReadCommand base class by storing one
 * SQL string in _executeSql. The default filter matches the row's own
 * ComponentControlTypeSelectionID to the @ComponentControlTypeSelectionID parameter. Two
 * replaceable clauses describe how the ConnectionComponent and DefaultComponent tables are
 * filtered by that same ID. Get and Load both return the base rows as a list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadComponentControlTypeSelectionCommand : ReadCommand<ComponentControlTypeSelection>
    {
        string _whereConnectionComponent = @" WHERE ConnectionComponent.LocalControlTypeSelectionID = @ComponentControlTypeSelectionID";
        string _whereDefaultComponent = @" WHERE DefaultComponent.LocalControlTypeSelectionID = @ComponentControlTypeSelectionID";
        
        readonly string selectSql = @"
                SELECT [ComponentControlTypeSelectionID], [CatalogPartControlTypeID], [ControlTypeSelectionName]
                FROM [ComponentControlTypeSelection]
                ";

        readonly string whereSql = @"
                WHERE [ComponentControlTypeSelection].[ComponentControlTypeSelectionID] = @ComponentControlTypeSelectionID
                ";
		
        /// <summary>
        /// The resulting SQL is the SELECT, a space, then the ID filter, so a call returns only
        /// rows with the matching ID.
        /// </summary>
        public ReadComponentControlTypeSelectionCommand(IComponentControlTypeSelection source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The cast throws InvalidCastException when the source passed to the constructor is not an
        /// IComponentControlTypeSelection.
        /// </summary>
        private IComponentControlTypeSelection _instance
        {
            get
            {
                return (IComponentControlTypeSelection)_source;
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
        public virtual string DefaultComponentCriteria
        {
            get
            {
                return _whereDefaultComponent;
            }
            set
            {
                _whereDefaultComponent = value;
            }
        }

        /// <summary>
        /// ToList reads all of the base results here, so the caller gets a complete list rather
        /// than a lazy sequence.
        /// </summary>
        public override IEnumerable<ComponentControlTypeSelection> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// This calls base Get rather than a base Load, so its rows are the same as Get's.
        /// </summary>
        public override IEnumerable<ComponentControlTypeSelection> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
