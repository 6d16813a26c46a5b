/*
 * Reads MIQMethodOfProtection rows through the ReadCommand base class using SQL that the
 * constructor stores in _executeSql. By default the query is filtered by the row's own
 * MIQMethodOfProtectionID. Two replaceable clauses describe how ConnectionMIQSpecification and
 * DefaultMIQSpecification rows are filtered by that ID. Get and Load return the same list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadMIQMethodOfProtectionCommand : ReadCommand<MIQMethodOfProtection>
    {
        /// <summary>
        /// Both clauses match an MIQMethodOfProtectionID column against the parameter of the same
        /// name, and each begins with a space and WHERE.
        /// </summary>
        string _whereConnectionMIQSpecification = @" WHERE ConnectionMIQSpecification.MIQMethodOfProtectionID = @MIQMethodOfProtectionID";
        string _whereDefaultMIQSpecification = @" WHERE DefaultMIQSpecification.MIQMethodOfProtectionID = @MIQMethodOfProtectionID";
        
        readonly string selectSql = @"
                SELECT [MIQMethodOfProtectionID], [MethodOfProtectionType]
                FROM [MIQMethodOfProtection]
                ";

        readonly string whereSql = @"
                WHERE [MIQMethodOfProtection].[MIQMethodOfProtectionID] = @MIQMethodOfProtectionID
                ";
		
        /// <summary>
        /// The stored SQL is the SELECT, a space, then the ID filter, so each call returns only the
        /// rows with the requested ID.
        /// </summary>
        public ReadMIQMethodOfProtectionCommand(IMIQMethodOfProtection source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The cast throws InvalidCastException when the source is of another type.
        /// </summary>
        private IMIQMethodOfProtection _instance
        {
            get
            {
                return (IMIQMethodOfProtection)_source;
            }
        }
        
        /// <summary>
        /// Virtual, and the setter swaps in the whole clause, so a replacement must keep its WHERE
        /// keyword and its parameter name.
        /// </summary>
        public virtual string ConnectionMIQSpecificationCriteria
        {
            get
            {
                return _whereConnectionMIQSpecification;
            }
            set
            {
                _whereConnectionMIQSpecification = value;
            }
        }
        public virtual string DefaultMIQSpecificationCriteria
        {
            get
            {
                return _whereDefaultMIQSpecification;
            }
            set
            {
                _whereDefaultMIQSpecification = value;
            }
        }

        /// <summary>
        /// ToList reads all of the base rows before returning.
        /// </summary>
        public override IEnumerable<MIQMethodOfProtection> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Load calls base Get, so it returns the same rows as Get.
        /// </summary>
        public override IEnumerable<MIQMethodOfProtection> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
