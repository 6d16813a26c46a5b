/*
 * Reads DesignSegment rows, which hold heat loss, allowances, cable, temperature and insulation
 * results, and fills four child collections on each. A base query selects the segments and buffers
 * them. Then four separate passes each create one child command per segment, using that segment
 * and the matching criteria property, and append the child rows. Get calls each child's Get and
 * Load calls each child's Load. The three constructors differ only in the parent they accept and
 * whether the WHERE comes from the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#pragma warning disable CS1591

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignSegmentCommand : ReadCommand<DesignSegment>
    {
        #region Fields

        private string _whereDesignSegmentFormatArgument = $" WHERE {nameof(DesignSegmentFormatArgument)}.{nameof(DesignSegmentFormatArgument.DesignSegmentID)} = @{nameof(DesignSegment.SegmentID)}";
        private string _whereDesignSegmentHeaterSet = $" WHERE {nameof(DesignSegmentHeaterSet)}.{nameof(DesignSegmentHeaterSet.DesignSegmentID)} = @{nameof(DesignSegment.SegmentID)}";
        private string _whereDesignSegmentHeatUpCoolDownPoint = $" WHERE {nameof(DesignSegmentHeatUpCoolDownPoint)}.{nameof(DesignSegmentHeatUpCoolDownPoint.DesignSegmentID)} = @{nameof(DesignSegment.SegmentID)}";
        private string _whereDesignSegmentMIQHeater = $" WHERE {nameof(DesignSegmentMIQHeater)}.{nameof(DesignSegmentMIQHeater.DesignSegmentID)} = @{nameof(DesignSegment.SegmentID)}";

        readonly string selectSql = @"
                SELECT [SegmentID], [DesignErrorID], [HeatLoss], [TotalCable], [ValveAllowance], [SupportAllowance], [FlangeAllowance], [PumpAllowance], [MiscellaneousAllowance], [TerminationAllowance], [AdditionalPowerAllowance], [SelectedCableID], [PowerOutput], [SpiralRatio], [TraceRatioPerHeaterSet], [NumberOfHeaterSets], [OperatingCableTemp], [OperatingCableTempHigh], [OperatingPipeTemp], [OperatingPipeTempHigh], [MaxPipeTemp], [MaxCableTemp], [ChosenInsulationDimensionID], [PipeTouchingInsulationMeanTemp], [PipeTouchingInsulationKValue], [NonPipeTouchingInsulationMeanTemp], [NonPipeTouchingInsulationKValue], [CanUsePowerOutputLimitedTerminator], [HasDesignTemperatureValues], [ActualHeatLoss], [ConstructionAllowance]
                FROM [DesignSegment]
                ";

        readonly string whereSql = @"
                WHERE [DesignSegment].[SegmentID] = @SegmentID
                ";

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// This overload takes an insulation dimension parent. There is no default WHERE for that
        /// parent, so criteria is required, and null or "" throws InvalidOperationException.
        /// </summary>
        public ReadDesignSegmentCommand(IInsulationDimension parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(DesignSegment)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// This overload has a segment parent with a caller filter. The same null-or-empty check
        /// applies, and the text replaces the SegmentID filter.
        /// </summary>
        public ReadDesignSegmentCommand(ISegment parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(DesignSegment)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// With only a segment, the query filters on its SegmentID.
        /// </summary>
        public ReadDesignSegmentCommand(ISegment source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IDesignSegment _instance { get { return (IDesignSegment)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        /// <summary>
        /// All four criteria properties are read as their loop builds each child command. Values
        /// set before Get or Load apply to every child read in that call.
        /// </summary>
        public virtual string DesignSegmentFormatArgumentCriteria
        {
            get
            {
                return _whereDesignSegmentFormatArgument;
            }
            set
            {
                _whereDesignSegmentFormatArgument = value;
            }
        }

        public virtual string DesignSegmentHeaterSetCriteria
        {
            get
            {
                return _whereDesignSegmentHeaterSet;
            }
            set
            {
                _whereDesignSegmentHeaterSet = value;
            }
        }

        public virtual string DesignSegmentHeatUpCoolDownPointCriteria
        {
            get
            {
                return _whereDesignSegmentHeatUpCoolDownPoint;
            }
            set
            {
                _whereDesignSegmentHeatUpCoolDownPoint = value;
            }
        }

        public virtual string DesignSegmentMIQHeaterCriteria
        {
            get
            {
                return _whereDesignSegmentMIQHeater;
            }
            set
            {
                _whereDesignSegmentMIQHeater = value;
            }
        }

        public virtual IEnumerable<DesignSegment> Get(SqlConnection connection)
        {
            // The segments are buffered into a list so the four passes below can walk the same
            // objects.
            var returnValue = base.Get(connection).ToList();

            // The passes run one child type at a time across all segments, not segment by segment.
            // With 2 segments the order is format arguments twice, heater sets twice,
            // heat-up/cool-down points twice, then MIQ heaters twice. That is eight further
            // queries on one connection.
            returnValue.ForEach(i => i.DesignSegmentFormatArguments.AddRange(new ReadDesignSegmentFormatArgumentCommand(i, DesignSegmentFormatArgumentCriteria).Get(connection)));

            returnValue.ForEach(i => i.DesignSegmentHeaterSets.AddRange(new ReadDesignSegmentHeaterSetCommand(i, DesignSegmentHeaterSetCriteria).Get(connection)));

            returnValue.ForEach(i => i.DesignSegmentHeatUpCoolDownPoints.AddRange(new ReadDesignSegmentHeatUpCoolDownPointCommand(i, DesignSegmentHeatUpCoolDownPointCriteria).Get(connection)));

            returnValue.ForEach(i => i.DesignSegmentMIQHeaters.AddRange(new ReadDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Get(connection)));

            // Each returned segment now has its four child collections appended to.
            return returnValue;
        }

        public virtual IEnumerable<DesignSegment> Load(SqlConnection connection)
        {
            // This is the same four passes in the same order as Get, but each child command's Load
            // is called instead of its Get.
            var returnValue = base.Get(connection).ToList();

            returnValue.ForEach(i => i.DesignSegmentFormatArguments.AddRange(new ReadDesignSegmentFormatArgumentCommand(i, DesignSegmentFormatArgumentCriteria).Load(connection)));

            returnValue.ForEach(i => i.DesignSegmentHeaterSets.AddRange(new ReadDesignSegmentHeaterSetCommand(i, DesignSegmentHeaterSetCriteria).Load(connection)));

            returnValue.ForEach(i => i.DesignSegmentHeatUpCoolDownPoints.AddRange(new ReadDesignSegmentHeatUpCoolDownPointCommand(i, DesignSegmentHeatUpCoolDownPointCriteria).Load(connection)));

            // MIQ heaters come last here too, so their queries follow every other child read.
            returnValue.ForEach(i => i.DesignSegmentMIQHeaters.AddRange(new ReadDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Load(connection)));

            return returnValue;
        }

        #endregion //Public
        #endregion //Methods
    }
}
