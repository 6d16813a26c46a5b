/*
 * Reads ExternalLoadCircuitOwner rows for an external load circuit, including the revision fields,
 * hash value and conflict flag. The constructor fixes the statement as either a caller's clause
 * after the column list or the built-in filter on @ExternalLoadCircuitID. Get and Load both return
 * base.Get as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadExternalLoadCircuitOwnerCommand : ReadCommand<ExternalLoadCircuitOwner>
    {
        /// <summary>
        /// Unlike the heat sink and insulation type owner reads, this column list also selects
        /// [IsConflict].
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ExternalLoadCircuitID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]
                FROM [ExternalLoadCircuitOwner]
                ";

        private readonly string whereSql = @"
                WHERE [ExternalLoadCircuitOwner].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
                ";

        public ReadExternalLoadCircuitOwnerCommand(IExternalLoadCircuit parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws instead of falling back to whereSql. Use the
            // one-argument constructor for the default filter.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitOwner ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadExternalLoadCircuitOwnerCommand(IExternalLoadCircuit source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IExternalLoadCircuitOwner _instance
        {
            get { return (IExternalLoadCircuitOwner)_source; }
        }

        public virtual IEnumerable<ExternalLoadCircuitOwner> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList reads every row before returning, and Load does the same.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<ExternalLoadCircuitOwner> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
