/*
 * Reads the pipe property rows of a heat sink: pipe size, heater length, wattage and the
 * dimensional and thermal fields. Construction fixes the statement as the column list plus either
 * a caller's clause or the built-in @HeatSinkID filter. Get and Load run the same base read and
 * return it as a list, and neither reads related rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadHeatSinkPipePropertyCommand : ReadCommand<HeatSinkPipeProperty>
    {
        /// <summary>
        /// The column list includes [Deprecated], but no clause here filters on it. Deprecated rows
        /// come back unless the caller's criteria excludes them.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [HeatSinkPipePropertyID], [HeatSinkID], [PipeSize], [HeaterLength], [TotalWatts], [EquivalentPipeLength], [FaceToFaceDimension], [FlangeDiameter], [StemDiameter], [FinThermalConductivity], [SupportLength], [SupportThickness], [NotchLength], [NotchDepth], [MaxRecommendedLength], [Deprecated]
                FROM [HeatSinkPipeProperty]
                ";

        private readonly string whereSql = @"
                WHERE [HeatSinkPipeProperty].[HeatSinkID] = @HeatSinkID
                ";

        private string _whereSegmentHeatSink = @" WHERE SegmentHeatSink.HeatSinkPipePropertyID = @HeatSinkPipePropertyID";


        public ReadHeatSinkPipePropertyCommand(IHeatSink parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws InvalidOperationException. Any other text is joined
            // verbatim, so it must carry its own WHERE.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the HeatSinkPipeProperty ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadHeatSinkPipePropertyCommand(IHeatSink source)
            : base(source)
        {
            // The default filter matches the source heat sink's rows on HeatSinkID.
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IHeatSinkPipeProperty _instance
        {
            get { return (IHeatSinkPipeProperty)_source; }
        }

        public virtual string SegmentHeatSinkCriteria { get => _whereSegmentHeatSink; set => _whereSegmentHeatSink = value; }

        public virtual IEnumerable<HeatSinkPipeProperty> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList reads all rows before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<HeatSinkPipeProperty> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
