/*
 * Writes Node rows, skipping any NodeID already written since the last ClearAddedNodes call. A
 * static list shared by every AddNodeCommand instance remembers those IDs.
 */
using Dapper;
using System;
using System.Collections.Generic;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddNodeCommand : AddCommand<Data.DTO.Node>
    {
        public static void ClearAddedNodes()
        {
            AddedNodes.Clear();
        }

        /// <summary>
        /// Because the list is static, IDs recorded by one command are seen by every later one,
        /// across transactions, until ClearAddedNodes runs. Contains scans the whole list.
        /// </summary>
        protected static List<Guid> AddedNodes = new List<Guid>();

        private readonly string insertSql = "INSERT [Node] ([NodeID], [NodeTypeID], [XLocation], [YLocation]) SELECT @NodeID, @NodeTypeID, @XLocation, @YLocation";

        public AddNodeCommand(INode source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        INode _instance => (INode)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // Example: two commands for the same NodeID insert only once. The ID is recorded only
            // after Execute returns, so an insert that throws leaves the ID unrecorded and can be
            // tried again.
            if (AddedNodes.Contains(_instance.NodeID))
                return;

            Execute(connection, dbTransaction);

            AddedNodes.Add(_instance.NodeID);
        }
    }
}
