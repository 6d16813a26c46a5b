/*
 * Reads the PipeType rows that belong to a project and attaches their sizes and owners. A
 * constructor fixes the SQL with either caller criteria or the built-in ProjectID filter. Get and
 * Load run that SQL, then run a ReadPipeSizeCommand and a ReadPipeTypeOwnerCommand for every pipe
 * type, each built with the pipe type as source and the matching criteria property. Get uses the
 * child commands' Get, and Load uses their Load, so the depth of loading follows the method
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadPipeTypeCommand : ReadCommand<Data.DTO.PipeType>
    {
        public ReadPipeTypeCommand(Data.DTO.Interface.IProject parent, string criteria)
            : base(parent)
        {
            // A null or empty criteria throws before any SQL is built, and whitespace passes this
            // check.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the PipeType ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadPipeTypeCommand(Data.DTO.Interface.IProject source)
            : base(source)
        {
            // The filter expects @ProjectID to bind from the project source passed to the
            // base.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
				SELECT [PipeTypeID], [PipeTypeName], [UserDefined], [Description], [Density], [SpecificHeat], [MaxTemp], [ThermalConductivity], [LastModified], [UnitID], [DisplayName], [ParentPipeTypeID], [Promoted], [ProjectID]
				FROM [PipeType]
	    	    ";

        readonly string whereSql = @"
				WHERE [PipeType].[ProjectID] = @ProjectID
	    	    ";

        private IPipeType _instance
        {
            get
            {
                return (IPipeType)_source;
            }
        }

        string _wherePipeSize = " WHERE PipeSize.PipeTypeID = @PipeTypeID";

        public virtual string PipeSizeCriteria
        {
            get { return _wherePipeSize; }
            set { _wherePipeSize = value; }
        }

        string _wherePipeTypeOwner = " WHERE PipeTypeOwner.PipeTypeID = @PipeTypeID";

        public virtual string PipeTypeOwnerCriteria
        {
            get { return _wherePipeTypeOwner; }
            set { _wherePipeTypeOwner = value; }
        }

        string _whereSegment = " WHERE Segment.PipeTypeID = @PipeTypeID";

        public virtual string SegmentCriteria
        {
            get { return _whereSegment; }
            set { _whereSegment = value; }
        }

        public virtual IEnumerable<Data.DTO.PipeType> Get(SqlConnection connection)
        {
            var pipeTypes = base.Get(connection).ToList();
            // The criteria properties are read as each child command is built, so setting
            // PipeSizeCriteria before calling Get changes the child filter. AddRange appends to
            // whatever PipeSizes already holds.
            pipeTypes.ForEach(i => i.PipeSizes.AddRange(new ReadPipeSizeCommand(i, PipeSizeCriteria).Get(connection)));
            // Owners are read only after sizes are loaded for every type. With 4 pipe types, this
            // is 1 + 4 + 4 = 9 queries on one connection.
            pipeTypes.ForEach(i => i.PipeTypeOwners.AddRange(new ReadPipeTypeOwnerCommand(i, PipeTypeOwnerCriteria).Get(connection)));

            return pipeTypes;
        }

        public virtual IEnumerable<Data.DTO.PipeType> Load(SqlConnection connection)
        {
            var pipeTypes = base.Get(connection).ToList();
            // This follows the same pattern as Get, but goes through the children's Load so they
            // can fill their own related data.
            pipeTypes.ForEach(i => i.PipeSizes.AddRange(new ReadPipeSizeCommand(i, PipeSizeCriteria).Load(connection)));
            pipeTypes.ForEach(i => i.PipeTypeOwners.AddRange(new ReadPipeTypeOwnerCommand(i, PipeTypeOwnerCriteria).Load(connection)));

            return pipeTypes;
        }
    }
}
