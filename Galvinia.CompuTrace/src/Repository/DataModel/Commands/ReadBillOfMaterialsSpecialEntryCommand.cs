/*
 * Reads BillOfMaterialsSpecialEntry rows for a segment, including the SystemDefined and
 * CustomConnector flags. The single-argument constructor filters on the segment's SegmentID. The
 * two-argument constructor swaps in caller criteria. Get and Load both run the stored _executeSql
 * through the inherited Get and return a list.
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
    public class ReadBillOfMaterialsSpecialEntryCommand : ReadCommand<BillOfMaterialsSpecialEntry>
    {
        #region Fields

        readonly string selectSql = @"
                SELECT [BillOfMaterialsSpecialEntryID], [SegmentID], [ItemNumber], [PartNumber], [Description], [Quantity], [Unit], [Comment], [CatalogNumber], [SystemDefined], [CustomConnector]
                FROM [BillOfMaterialsSpecialEntry]
                ";

        readonly string whereSql = @"
                WHERE [BillOfMaterialsSpecialEntry].[SegmentID] = @SegmentID
                ";

        #endregion //Fields

        #region Constructor

        public ReadBillOfMaterialsSpecialEntryCommand(ISegment parent, string criteria) : base(parent)
        {
            // The criteria text replaces the default WHERE entirely. For example, passing " WHERE
            // [BillOfMaterialsSpecialEntry].[SegmentID] = @SegmentID" reproduces the
            // single-argument query. A null or "" value throws InvalidOperationException.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(BillOfMaterialsSpecialEntry)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadBillOfMaterialsSpecialEntryCommand(ISegment source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IBillOfMaterialsSpecialEntry _instance { get { return (IBillOfMaterialsSpecialEntry)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        public virtual IEnumerable<BillOfMaterialsSpecialEntry> Get(SqlConnection connection)
        {
            // ToList forces the query to run now and returns every row in a list. Load is the
            // same.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<BillOfMaterialsSpecialEntry> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
