/*
 * Builds the SQL that reads AvailableComponent rows and returns what the inherited Get yields as a
 * list. The query is filtered either by the fixed SelectableCatalogPartID clause or by a clause
 * the caller supplies. Each constructor passes its parent or source object to the base and writes
 * the finished statement into the inherited _executeSql, so the query text is fixed once
 * construction ends.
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
    public class ReadAvailableComponentCommand : ReadCommand<AvailableComponent>
    {
        
        private readonly string selectSql = @"
                SELECT [IsParallel], [ProjectID], [ComponentFieldID], [Ordinal], [AvailableComponentID], [SelectableCatalogPartID]
                FROM [AvailableComponent]
                ";
        
        private readonly string whereSql = @"
                WHERE [AvailableComponent].[SelectableCatalogPartID] = @SelectableCatalogPartID
                ";
        
        /// <summary>
        /// The criteria text is appended right after FROM [AvailableComponent], so it must be a
        /// complete clause such as a WHERE. Null or "" throws, while a string of spaces passes and
        /// leaves the query with no filter.
        /// </summary>
        public ReadAvailableComponentCommand(IProject parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadAvailableComponentCommand(ISelectableCatalogPart parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadAvailableComponentCommand(ISelectableCatalogPart source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private IAvailableComponent _instance
        {
            get
            {
                return ((IAvailableComponent)(this._source));
            }
        }
        
        public virtual IEnumerable<AvailableComponent> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        
        /// <summary>
        /// Returns the same list as Get, because no related rows are read for this type.
        /// </summary>
        public virtual IEnumerable<AvailableComponent> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
