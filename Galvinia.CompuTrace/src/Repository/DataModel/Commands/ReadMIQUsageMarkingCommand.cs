/*
 * Reads MIQUsageMarking rows, meaning an ID, a type and a description, through the ReadCommand
 * base class. By default the query is filtered by MIQUsageMarkingID. A replaceable clause
 * describes how ConnectionMIQUsageMarking rows are filtered by that ID. Get and Load both return
 * the base rows as a list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadMIQUsageMarkingCommand : ReadCommand<MIQUsageMarking>
    {
        /// <summary>
        /// This filters the ConnectionMIQUsageMarking table on its MIQUsageMarkingID column, using
        /// a parameter of the same name.
        /// </summary>
        string _whereConnectionMIQUsageMarking = @" WHERE ConnectionMIQUsageMarking.MIQUsageMarkingID = @MIQUsageMarkingID";
        
        readonly string selectSql = @"
                SELECT [MIQUsageMarkingID], [UsageMarkingType], [UsageMarkingDescription]
                FROM [MIQUsageMarking]
                ";

        readonly string whereSql = @"
                WHERE [MIQUsageMarking].[MIQUsageMarkingID] = @MIQUsageMarkingID
                ";
		
        /// <summary>
        /// The constructor joins the SELECT and the ID filter with a space and stores the result in
        /// _executeSql.
        /// </summary>
        public ReadMIQUsageMarkingCommand(IMIQUsageMarking source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The cast throws InvalidCastException if the source is not an IMIQUsageMarking.
        /// </summary>
        private IMIQUsageMarking _instance
        {
            get
            {
                return (IMIQUsageMarking)_source;
            }
        }
        
        public virtual string ConnectionMIQUsageMarkingCriteria
        {
            get
            {
                return _whereConnectionMIQUsageMarking;
            }
            set
            {
                _whereConnectionMIQUsageMarking = value;
            }
        }

        /// <summary>
        /// ToList reads all rows before returning.
        /// </summary>
        public override IEnumerable<MIQUsageMarking> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// This runs the same base Get query as Get.
        /// </summary>
        public override IEnumerable<MIQUsageMarking> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
