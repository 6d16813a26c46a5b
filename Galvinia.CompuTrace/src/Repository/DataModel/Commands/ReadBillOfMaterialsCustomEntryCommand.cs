/*
 * Builds one SELECT over BillOfMaterialsCustomEntry, using either a caller's filter or the
 * built-in ProjectID filter, and stores it for the base ReadCommand to run when Get or Load is
 * called.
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
    /// <summary>
    /// Reads custom bill-of-materials entries; Get and Load are identical because the entry has no
    /// child records.
    /// </summary>
    public class ReadBillOfMaterialsCustomEntryCommand : ReadCommand<BillOfMaterialsCustomEntry>
    {
        
        /// <summary>
        /// The text ends at FROM with no clause, so the constructors can append a filter after it;
        /// the column list must match what the base reader maps onto BillOfMaterialsCustomEntry.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [BillOfMaterialsCustomEntryID], [ProjectID], [ItemNumber], [PartNumber], [Description], [Unit], [Comment], [CatalogNumber]
                FROM [BillOfMaterialsCustomEntry]
                ";
        
        private readonly string whereSql = @"
                WHERE [BillOfMaterialsCustomEntry].[ProjectID] = @ProjectID
                ";
        
        /// <summary>
        /// Criteria becomes the query's filter text; null or empty throws to avoid an unfiltered
        /// read.
        /// </summary>
        public ReadBillOfMaterialsCustomEntryCommand(IProject parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsCustomEntry ReadCommand.");
            }
            // A criteria of " WHERE [BillOfMaterialsCustomEntry].[ProjectID] = @ProjectID" gives
            // the same query as the source-only overload.
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        /// <summary>
        /// Without criteria, the query uses the whereSql ProjectID clause instead.
        /// </summary>
        public ReadBillOfMaterialsCustomEntryCommand(IProject source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private IBillOfMaterialsCustomEntry _instance
        {
            get
            {
                return ((IBillOfMaterialsCustomEntry)(this._source));
            }
        }
        
        public virtual IEnumerable<BillOfMaterialsCustomEntry> Get(SqlConnection connection)
        {
            // ToList runs the query at once and returns a list, so enumerating the result twice
            // does not query again.
            return base.Get(connection).ToList();
        }
        
        public virtual IEnumerable<BillOfMaterialsCustomEntry> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
