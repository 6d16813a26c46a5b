/*
 * Reads the dimension rows of an insulation type: nominal size, thickness and actual inner and
 * outer diameters. Construction picks a caller's filter clause or the built-in @InsulationTypeID
 * filter and stores it in _executeSql. Get and Load both return the base read as a list without
 * reading related rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadInsulationDimensionCommand : ReadCommand<InsulationDimension>
    {
        /// <summary>
        /// Each constructor joins one clause after this text with a single space.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [InsulationDimensionID], [InsulationTypeID], [NominalInsulationSize], [Thickness], [ActualInnerDiameter], [ActualOuterDiameter]
                FROM [InsulationDimension]
                ";

        private readonly string whereSql = @"
                WHERE [InsulationDimension].[InsulationTypeID] = @InsulationTypeID
                ";

        private string _whereDesignSegment = @" WHERE DesignSegment.ChosenInsulationDimensionID = @InsulationDimensionID";
        private string _whereSegment = @" WHERE Segment.PipeTouchingInsulationDimensionID = @InsulationDimensionID";

        public ReadInsulationDimensionCommand(IInsulationType parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws, but whitespace is accepted and appended as is.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationDimension ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadInsulationDimensionCommand(IInsulationType source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IInsulationDimension _instance
        {
            get { return (IInsulationDimension)_source; }
        }

        public virtual string DesignSegmentCriteria { get => _whereDesignSegment; set => _whereDesignSegment = value; }
        public virtual string SegmentCriteria { get => _whereSegment; set => _whereSegment = value; }
        
        public virtual IEnumerable<InsulationDimension> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList completes the read before the list is returned.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<InsulationDimension> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
