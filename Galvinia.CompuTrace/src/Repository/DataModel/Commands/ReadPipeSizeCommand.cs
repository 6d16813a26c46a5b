/*
 * Reads PipeSize rows, meaning the nominal and actual diameters, through the ReadCommand base
 * class. One constructor takes a pipe type and a required WHERE clause. The other filters by the
 * size's own PipeSizeID. A replaceable clause describes how Segment rows are filtered by that ID.
 * Get and Load both return the base rows as a list.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadPipeSizeCommand : ReadCommand<PipeSize>
    {
        string _whereSegment = @" WHERE Segment.PipeSizeID = @PipeSizeID";
        
        readonly string selectSql = @"
                SELECT [PipeSizeID], [PipeTypeID], [NominalDiameter], [ActualInnerDiameter], [ActualOuterDiameter]
                FROM [PipeSize]
                ";

        readonly string whereSql = @"
                WHERE [PipeSize].[PipeSizeID] = @PipeSizeID
                ";
		
        /// <summary>
        /// This is used when reading sizes under a pipe type; the criteria replaces the default ID
        /// filter and must contain its own WHERE.
        /// </summary>
        public ReadPipeSizeCommand(IPipeType source, string criteria) : base(source)
		{
            // A null or empty criteria throws InvalidOperationException before any SQL is stored.
            if (String.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent ReadCommand.");
            _executeSql = selectSql + " " + criteria; // The default SQL command.
        }
        public ReadPipeSizeCommand(IPipeSize source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private IPipeSize _instance
        {
            get
            {
                return (IPipeSize)_source;
            }
        }
        
        public virtual string SegmentCriteria
        {
            get
            {
                return _whereSegment;
            }
            set
            {
                _whereSegment = value;
            }
        }

        /// <summary>
        /// ToList reads all rows before returning, and Load runs the same base Get.
        /// </summary>
        public override IEnumerable<PipeSize> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public override IEnumerable<PipeSize> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
