/*
 * Reads BillOfMaterialsEntry rows that belong to a segment. One constructor pairs the fixed SELECT
 * with a WHERE on SegmentID, and the other takes caller-supplied criteria instead. Either way the
 * finished text goes into _executeSql. The inherited Get runs it when Get or Load is called, and
 * both return the same buffered list.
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
    public class ReadBillOfMaterialsEntryCommand : ReadCommand<BillOfMaterialsEntry>
    {
        #region Fields

        readonly string selectSql = @"
                SELECT [BillOfMaterialsEntryID], [SegmentID], [ItemNumber], [PartNumber], [CatalogNumber], [Description], [DescriptionShort], [Quantity], [Unit], [Comment], [CatalogPartID], [CablePartID]
                FROM [BillOfMaterialsEntry]
                ";

        readonly string whereSql = @"
                WHERE [BillOfMaterialsEntry].[SegmentID] = @SegmentID
                ";

        #endregion //Fields

        #region Constructor

        public ReadBillOfMaterialsEntryCommand(ISegment parent, string criteria) : base(parent)
        {
            // criteria is appended verbatim after the SELECT, so it must carry its own WHERE
            // keyword. A null or "" value throws InvalidOperationException before any SQL is
            // stored.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(BillOfMaterialsEntry)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadBillOfMaterialsEntryCommand(ISegment source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IBillOfMaterialsEntry _instance { get { return (IBillOfMaterialsEntry)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        public virtual IEnumerable<BillOfMaterialsEntry> Get(SqlConnection connection)
        {
            // ToList runs the query and buffers all rows before returning. Get and Load behave
            // identically in this command.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<BillOfMaterialsEntry> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
