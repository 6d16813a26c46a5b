namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    /// <summary>
    /// This is the repository class for a read operation on the database
    /// </summary>
    public class ReadSegmentCommand : ReadCommand<Segment>
    {
        /// <summary>
        /// Columns are listed explicitly, so a column added to the table is not read until it is
        /// added here. Any criteria string is appended after this text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [SegmentID], [ConnectionID], [NodeStartID], [NodeEndID], [SegmentName], [PipeSizeID], [PipeLength], [PipeTouchingInsulationTypeID], [PipeTouchingInsulationDimensionID], [NonPipeTouchingInsulationTypeID], [NonPipeTouchingInsulationDimensionID], [InsulationSizeID], [WeatherBarrierID], [CableID], [SafetyFactor], [Overvoltage], [TerminationAllowance], [MiscAllowance], [AdditionalPowerRequired], [IsTemperatureSensingSegment], [IsCableUserSelected], [Module], [WorkPackage], [Area], [CustomerLineNumber], [TagNumber], [SegmentOrder], [ExternalReferenceNumber], [DrawingNumber], [DrawingRevision], [DrawingSheet], [DrawingSheets], [CustomerDrawingNumber], [DrawingDataImported], [PipeTypeID], [SegmentComment], [ConstructionAllowance]
                FROM [Segment]
                ";

        private readonly string whereSql = @"
                WHERE [Segment].[SegmentID] = @SegmentID
                ";

        /// <summary>
        /// The default child filter limits bill of materials rows to the current segment's
        /// SegmentID. The value can be replaced through BillOfMaterialsEntryCriteria before Get or
        /// Load runs.
        /// </summary>
        private string _whereBillOfMaterialsEntry = " WHERE BillOfMaterialsEntry.SegmentID = @SegmentID";

        private string _whereBillOfMaterialsSpecialEntry = " WHERE BillOfMaterialsSpecialEntry.SegmentID = @SegmentID";

        private string _whereDesignSegment = " WHERE DesignSegment.SegmentID = @SegmentID";

        private string _whereSegmentHeatSink = " WHERE SegmentHeatSink.SegmentID = @SegmentID";

        private string _whereSegmentReference = " WHERE SegmentReference.SegmentID = @SegmentID";

        /// <summary>
        /// Reads segments for a caller-supplied filter. The criteria text is appended verbatim
        /// after the SELECT, so it must start with its own clause keyword, for example " WHERE
        /// ...".
        /// </summary>
        public ReadSegmentCommand(IConnection parent, string criteria) : base(parent)
        {
            // Null and empty criteria are both rejected, because a SELECT with no filter would
            // return every segment.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Segment ReadCommand.");
            }

            // The added space keeps FROM [Segment] and the criteria as separate tokens even when
            // the criteria has no leading space.
            this._executeSql = this.selectSql + " " + criteria;
        }

        public ReadSegmentCommand(IInsulationDimension parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Segment ReadCommand.");
            }

            this._executeSql = this.selectSql + " " + criteria;
        }

        public ReadSegmentCommand(IInsulationType parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Segment ReadCommand.");
            }

            this._executeSql = this.selectSql + " " + criteria;
        }

        /// <summary>
        /// With a segment as the source, the query reads that single segment through whereSql.
        /// </summary>
        public ReadSegmentCommand(ISegment source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private ISegment _instance => (ISegment)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string BillOfMaterialsEntryCriteria
        {
            get => this._whereBillOfMaterialsEntry;
            set => this._whereBillOfMaterialsEntry = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string BillOfMaterialsSpecialEntryCriteria
        {
            get => this._whereBillOfMaterialsSpecialEntry;
            set => this._whereBillOfMaterialsSpecialEntry = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string DesignSegmentCriteria
        {
            get => this._whereDesignSegment;
            set => this._whereDesignSegment = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string SegmentHeatSinkCriteria
        {
            get => this._whereSegmentHeatSink;
            set => this._whereSegmentHeatSink = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string SegmentReferenceCriteria
        {
            get => this._whereSegmentReference;
            set => this._whereSegmentReference = value;
        }

        /// <summary>
        /// Gets the list of Segments from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of Segments</returns>
        public virtual IEnumerable<Segment> Get(SqlConnection connection)
        {
            // ToList runs the segment query once and fixes the list before the child queries
            // start. Each following step then issues one query per segment. For example, 10
            // segments cost 1 + 7 × 10 = 71 round trips on the same connection.
            var results = base.Get(connection).ToList();
            results.ForEach(i => i.BillOfMaterialsEntries.AddRange(new ReadBillOfMaterialsEntryCommand(i, this.BillOfMaterialsEntryCriteria).Get(connection)));
            results.ForEach(i => i.BillOfMaterialsSpecialEntries.AddRange(new ReadBillOfMaterialsSpecialEntryCommand(i, this.BillOfMaterialsSpecialEntryCriteria).Get(connection)));
            results.ForEach(i => i.DesignSegments.AddRange(new ReadDesignSegmentCommand(i, this.DesignSegmentCriteria).Get(connection)));
            results.ForEach(i => i.SegmentHeatSinks.AddRange(new ReadSegmentHeatSinkCommand(i, this.SegmentHeatSinkCriteria).Get(connection)));
            results.ForEach(i => i.SegmentReferences.AddRange(new ReadSegmentReferenceCommand(i, this.SegmentReferenceCriteria).Get(connection)));
            // The two node lookups bind @NodeEndID and @NodeStartID from the segment itself. When
            // no node row matches, FirstOrDefault leaves the property null, and ?. tolerates a
            // null result sequence.
            results.ForEach(i => i.NodeEnd = new ReadNodeCommand(i, " WHERE NodeID = @NodeEndID").Get(connection)?.FirstOrDefault());
            results.ForEach(i => i.NodeStart = new ReadNodeCommand(i, " WHERE NodeID = @NodeStartID").Get(connection)?.FirstOrDefault());
            return results;
        }

        /// <summary>
        /// Gets a list of Segments from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of Segments</returns>
        public virtual IEnumerable<Segment> Load(SqlConnection connection)
        {
            // Follows the same steps and order as Get, except that the child records are read
            // through each child command's Load.
            var results = base.Get(connection).ToList();
            results.ForEach(i => i.BillOfMaterialsEntries.AddRange(new ReadBillOfMaterialsEntryCommand(i, this.BillOfMaterialsEntryCriteria).Load(connection)));
            results.ForEach(i => i.BillOfMaterialsSpecialEntries.AddRange(new ReadBillOfMaterialsSpecialEntryCommand(i, this.BillOfMaterialsSpecialEntryCriteria).Load(connection)));
            results.ForEach(i => i.DesignSegments.AddRange(new ReadDesignSegmentCommand(i, this.DesignSegmentCriteria).Load(connection)));
            results.ForEach(i => i.SegmentHeatSinks.AddRange(new ReadSegmentHeatSinkCommand(i, this.SegmentHeatSinkCriteria).Load(connection)));
            results.ForEach(i => i.SegmentReferences.AddRange(new ReadSegmentReferenceCommand(i, this.SegmentReferenceCriteria).Load(connection)));
            results.ForEach(i => i.NodeEnd = new ReadNodeCommand(i, " WHERE NodeID = @NodeEndID").Load(connection)?.FirstOrDefault());
            results.ForEach(i => i.NodeStart = new ReadNodeCommand(i, " WHERE NodeID = @NodeStartID").Load(connection)?.FirstOrDefault());
            return results;
        }
    }
}
