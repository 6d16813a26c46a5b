/*
 * Reads HeatSinkOwner rows for a heat sink: the owning user, server and client revisions, revision
 * date and hash value. The constructor chooses between a caller's filter clause and the built-in
 * @HeatSinkID filter and stores the result in _executeSql. Get and Load perform the same
 * list-returning read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadHeatSinkOwnerCommand : ReadCommand<HeatSinkOwner>
    {
        private readonly string selectSql = @"
                SELECT [HeatSinkID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]
                FROM [HeatSinkOwner]
                ";

        private readonly string whereSql = @"
                WHERE [HeatSinkOwner].[HeatSinkID] = @HeatSinkID
                ";

        public ReadHeatSinkOwnerCommand(IHeatSink parent, string criteria)
            : base(parent)
        {
            // Only null and empty text are rejected. Text such as " WHERE [UserID] = @UserID" is
            // joined after one space.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the HeatSinkOwner ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadHeatSinkOwnerCommand(IHeatSink source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IHeatSinkOwner _instance
        {
            get { return (IHeatSinkOwner)_source; }
        }

        public virtual IEnumerable<HeatSinkOwner> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList completes the read before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<HeatSinkOwner> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
