/*
 * Reads the DesignHeaterSet rows of a design connection and, through Load, fills each set's child
 * collections. Both constructors take the parent IDesignConnection: one filters by @ConnectionID,
 * and the other appends a caller's WHERE text instead. Load runs the main query first, then issues
 * child reads for segment heater sets, breakers and MIQ heaters, passing each set with the
 * matching criteria property. Get returns only the sets, without children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignHeaterSetCommand : ReadCommand<DesignHeaterSet>
    {
        private string _whereDesignHeaterSetBreaker = @" WHERE DesignHeaterSetBreaker.DesignHeaterSetID = @DesignHeaterSetID";
        private string _whereDesignMIQHeater = @" WHERE DesignMIQHeater.DesignHeaterSetID = @DesignHeaterSetID";
        private string _whereDesignSegmentHeaterSet = @" WHERE DesignSegmentHeaterSet.DesignHeaterSetID = @DesignHeaterSetID";

        private readonly string selectSql = @"
                SELECT [DesignHeaterSetID], [DesignConnectionID], [HeaterSetName], [Length], [OperatingWatts], [OperatingCurrent], [MaximumCurrent], [CurrentBOW], [CurrentTOW]
                FROM [DesignHeaterSet]
                ";

        private readonly string whereSql = @"
                WHERE [DesignHeaterSet].[DesignConnectionID] = @ConnectionID
                ";

        public ReadDesignHeaterSetCommand(IDesignConnection parent, string criteria) : base(parent)
        {
            // Only null or empty text is rejected. Whitespace-only or malformed text passes and is
            // appended as it is.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSet ReadCommand.");

            // Passing the whereSql text gives the same query as the one-argument constructor. Any
            // other string replaces the connection filter entirely.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignHeaterSetCommand(IDesignConnection source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignHeaterSet _instance => (IDesignHeaterSet)_source;
        public virtual string DesignHeaterSetBreakerCriteria
        {
            get { return _whereDesignHeaterSetBreaker; }
            set { _whereDesignHeaterSetBreaker = value; }
        }
        public virtual string DesignMIQHeaterCriteria
        {
            get { return _whereDesignMIQHeater; }
            set { _whereDesignMIQHeater = value; }
        }
        public virtual string DesignSegmentHeaterSetCriteria
        {
            get { return _whereDesignSegmentHeaterSet; }
            set { _whereDesignSegmentHeaterSet = value; }
        }

        public virtual IEnumerable<DesignHeaterSet> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DesignHeaterSet> Load(SqlConnection connection)
        {
            // Materializing first gives a fixed List, so each set exists as one object before
            // children are attached to it. With N sets, Load issues 1 + 3N queries on the same
            // connection; for example, 4 sets mean 13 queries.
            var items = base.Get(connection).ToList();

            // Load all children
            items.ForEach(i => { i.DesignSegmentHeaterSets.AddRange(new ReadDesignSegmentHeaterSetCommand(i, DesignSegmentHeaterSetCriteria).Load(connection)); });
            // Breakers are read only after every set has its segment heater sets. AddRange
            // requires each item's child collection to already exist.
            items.ForEach(i => { i.DesignHeaterSetBreakers.AddRange(new ReadDesignHeaterSetBreakerCommand(i, DesignHeaterSetBreakerCriteria).Load(connection)); });
            items.ForEach(i => { i.DesignMIQHeaters.AddRange(new ReadDesignMIQHeaterCommand(i, DesignMIQHeaterCriteria).Load(connection)); });

            return items;
        }
    }
}
