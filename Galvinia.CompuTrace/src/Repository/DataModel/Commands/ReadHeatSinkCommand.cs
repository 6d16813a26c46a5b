/*
 * Reads HeatSink rows, filtered either by the fixed ProjectID clause or by a caller clause
 * appended after FROM [HeatSink]. It then fills each heat sink's HeatSinkOwners and
 * HeatSinkPipeProperties through one child command per heat sink. Two criteria properties, each
 * defaulting to a WHERE on the child table's HeatSinkID, are passed to those child commands when
 * Get or Load runs, so they must be set beforehand. Get uses the children's Get, and Load uses
 * their Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadHeatSinkCommand : ReadCommand<HeatSink>
    {
        
        /// <summary>
        /// These are the default filters for the owner and pipe-property child reads.
        /// HeatSinkOwnerCriteria and HeatSinkPipePropertyCriteria replace them.
        /// </summary>
        private string _whereHeatSinkOwner = " WHERE HeatSinkOwner.HeatSinkID = @HeatSinkID";
        
        private string _whereHeatSinkPipeProperty = " WHERE HeatSinkPipeProperty.HeatSinkID = @HeatSinkID";
        
        private readonly string selectSql = @"
                SELECT [HeatSinkID], [HeatSinkName], [Description], [UserDefined], [HeatSinkTypeID], [HeatSinkCableCalculationID], [IsNotchedSupport], [LastModified], [UnitID], [DescriptionShort], [DisplayName], [ParentHeatSinkID], [Promoted], [ProjectID]
                FROM [HeatSink]
                ";
        
        private readonly string whereSql = @"
                WHERE [HeatSink].[ProjectID] = @ProjectID
                ";
        
        /// <summary>
        /// Criteria is appended unchanged after FROM [HeatSink] and must be a complete clause. Null
        /// or "" throws InvalidOperationException, while whitespace passes and selects every heat
        /// sink.
        /// </summary>
        public ReadHeatSinkCommand(IProject parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadHeatSinkCommand(IProject source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private IHeatSink _instance
        {
            get
            {
                return ((IHeatSink)(this._source));
            }
        }
        
        /// <summary>
        /// The value is read each time Get or Load builds the owner command, so setting it after
        /// construction still takes effect.
        /// </summary>
        public virtual string HeatSinkOwnerCriteria
        {
            get
            {
                return this._whereHeatSinkOwner;
            }
            set
            {
                this._whereHeatSinkOwner = value;
            }
        }
        
        public virtual string HeatSinkPipePropertyCriteria
        {
            get
            {
                return this._whereHeatSinkPipeProperty;
            }
            set
            {
                this._whereHeatSinkPipeProperty = value;
            }
        }
        
        /// <summary>
        /// Reads the heat sinks once, then for each one runs one owner read and one pipe-property
        /// read and appends the results. Four heat sinks therefore mean 1 + 4 × 2 = 9 queries.
        /// </summary>
        public virtual IEnumerable<HeatSink> Get(SqlConnection connection)
        {
            // ToList materializes the rows so that List.ForEach can walk the same HeatSink
            // instances in both passes.
            List<HeatSink> heatSinks = base.Get(connection).ToList();
            heatSinks.ForEach(i => i.HeatSinkOwners.AddRange(new ReadHeatSinkOwnerCommand(i, this.HeatSinkOwnerCriteria).Get(connection)));
            heatSinks.ForEach(i => i.HeatSinkPipeProperties.AddRange(new ReadHeatSinkPipePropertyCommand(i, this.HeatSinkPipePropertyCriteria).Get(connection)));
            return heatSinks;
        }
        
        /// <summary>
        /// Same shape as Get, but it calls each child command's Load instead of Get, with the same
        /// query count.
        /// </summary>
        public virtual IEnumerable<HeatSink> Load(SqlConnection connection)
        {
            List<HeatSink> heatSinks = base.Get(connection).ToList();
            heatSinks.ForEach(i => i.HeatSinkOwners.AddRange(new ReadHeatSinkOwnerCommand(i, this.HeatSinkOwnerCriteria).Load(connection)));
            heatSinks.ForEach(i => i.HeatSinkPipeProperties.AddRange(new ReadHeatSinkPipePropertyCommand(i, this.HeatSinkPipePropertyCriteria).Load(connection)));
            return heatSinks;
        }
    }
}
