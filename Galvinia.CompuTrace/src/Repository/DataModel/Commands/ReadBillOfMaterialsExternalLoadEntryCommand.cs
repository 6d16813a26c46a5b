/*
 * Reads bill-of-materials entry rows for an external load circuit from the
 * [BillOfMaterialsExternalLoadEntry] table. Each constructor builds the statement text in
 * _executeSql once. It joins the shared column list to either a caller's filter clause or the
 * built-in circuit-key filter. Get and Load both run it through base.Get and return a finished
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadBillOfMaterialsExternalLoadEntryCommand : ReadCommand<BillOfMaterialsExternalLoadEntry>
    {
        /// <summary>
        /// Holds only the column list and table. Each constructor appends a filter clause after a
        /// single space, so this text never runs on its own.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [BillOfMaterialsExternalLoadEntryID], [ExternalLoadCircuitID], [ItemNumber], [PartNumber], [CatalogNumber], [Description], [DescriptionShort], [Quantity], [Unit], [Comment]
                FROM [BillOfMaterialsExternalLoadEntry]
                ";

        private readonly string whereSql = @"
                WHERE [BillOfMaterialsExternalLoadEntry].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
                ";

        public ReadBillOfMaterialsExternalLoadEntryCommand(IExternalLoadCircuit parent, string criteria)
            : base(parent)
        {
            // A null or empty string throws, but whitespace passes this check and leaves the
            // SELECT with no WHERE clause.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsExternalLoadEntry ReadCommand.");
            }
            // The criteria text is appended verbatim, so it must be a full clause. For example, "
            // WHERE [ItemNumber] = @ItemNumber" gives SELECT ... FROM
            // [BillOfMaterialsExternalLoadEntry] WHERE [ItemNumber] = @ItemNumber.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadBillOfMaterialsExternalLoadEntryCommand(IExternalLoadCircuit source)
            : base(source)
        {
            // Uses the built-in filter on the circuit key, which expects a
            // @ExternalLoadCircuitID parameter.
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IBillOfMaterialsExternalLoadEntry _instance
        {
            get { return (IBillOfMaterialsExternalLoadEntry)_source; }
        }

        public virtual IEnumerable<BillOfMaterialsExternalLoadEntry> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList reads the whole result before returning, so callers get a finished list
            // rather than a sequence that goes back to base.Get on each enumeration.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Load matches Get, and neither reads any child rows for these entries.
        /// </summary>
        public virtual IEnumerable<BillOfMaterialsExternalLoadEntry> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
