/*
 * Reads ConnectionMIQUsageMarking link rows, each pairing a ConnectionID with an
 * MIQUsageMarkingID. The constructor chosen decides the text stored in the inherited _executeSql:
 * either caller SQL appended after the FROM, or the fixed ConnectionID match. Get and Load then
 * run that text through base.Get and return a list.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads ConnectionMIQUsageMarking rows, either those of the source specification's connection
    /// or through a WHERE clause supplied by the caller.
    /// </summary>
    public class ReadConnectionMIQUsageMarkingCommand
                          : ReadCommand<DTO.ConnectionMIQUsageMarking>
    {
        #region Fields
        private readonly string selectSql              = @"
                SELECT [ConnectionMIQUsageMarkingID], [ConnectionID], [MIQUsageMarkingID]
                FROM [ConnectionMIQUsageMarking]
                ";
        private readonly string whereSql               = @"
                WHERE [ConnectionMIQUsageMarking].[ConnectionID] = @ConnectionID
                ";
        #endregion

        #region Constructors
        public ReadConnectionMIQUsageMarkingCommand( IConnectionMIQSpecification parent
                                                , string criteria )
                                       : base
                                            ( parent )
        {
            // Only null and "" are rejected. A string such as "   " passes, which leaves the
            // SELECT with no filter, so every row comes back.
            if( string.IsNullOrEmpty(criteria) )
            {
                throw new InvalidOperationException( "Criteria cannot be null for the ConnectionMIQUsageMarking ReadCommand." );
            }
            // Criteria is appended verbatim, so it must carry its own WHERE keyword, e.g. "WHERE
            // [MIQUsageMarkingID] = @MIQUsageMarkingID". Every parameter it names needs a value
            // when the query runs.
            _executeSql     = selectSql + " " + criteria;
        }

        public ReadConnectionMIQUsageMarkingCommand( IConnectionMIQSpecification source )
                                       : base
                                            ( source )
        {
            // Matches on @ConnectionID, bound by name from the source.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IConnectionMIQUsageMarking         _instance
        {
            get
            {
                return    (IConnectionMIQUsageMarking)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.ConnectionMIQUsageMarking> Get(SqlConnection connection)
        {
            // ToList materializes all rows before returning, so callers get a complete list rather
            // than a sequence still tied to base.Get.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.ConnectionMIQUsageMarking> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
