/*
 * Reads InsulationTypeOwner rows for an insulation type: the owning user, server and client
 * revisions, revision date and hash value. The constructor stores either a caller's clause or the
 * built-in @InsulationTypeID filter after the column list. Get and Load both return base.Get as a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadInsulationTypeOwnerCommand : ReadCommand<InsulationTypeOwner>
    {
        private readonly string selectSql = @"
                SELECT [InsulationTypeID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]
                FROM [InsulationTypeOwner]
                ";

        private readonly string whereSql = @"
                WHERE [InsulationTypeOwner].[InsulationTypeID] = @InsulationTypeID
                ";

        public ReadInsulationTypeOwnerCommand(IInsulationType parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws rather than falling back to whereSql.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationTypeOwner ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadInsulationTypeOwnerCommand(IInsulationType source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IInsulationTypeOwner _instance
        {
            get { return (IInsulationTypeOwner)_source; }
        }

        public virtual IEnumerable<InsulationTypeOwner> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList reads every row before the list is returned, and Load does the same.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<InsulationTypeOwner> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
