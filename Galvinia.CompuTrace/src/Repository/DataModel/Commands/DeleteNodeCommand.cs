/*
 * Builds a SQL DELETE against the Node table and passes execution to the base command.
 * Constructors given an INode or ISegment alone append the fixed match on NodeID. Constructors
 * given an INode, INodeType or ISegment plus criteria append the caller's clause instead. Delete
 * passes the caller's connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known Node.
	/// </summary>
	public class DeleteNodeCommand : DeleteCommand<Node>
	{
		public virtual string SegmentCriteria
		{
			get { return _whereSegment; }
			set { _whereSegment = value; }
		}
		private string _whereSegment = " WHERE Segment.NodeStartID = @NodeID";
		private readonly string deleteSql = @"
				DELETE FROM [Node] ";
		private readonly string whereSql = @"WHERE [Node].[NodeID] = @NodeID";

		public DeleteNodeCommand(INode source)
			: base(source)
		{
			// Builds "DELETE FROM [Node]  WHERE [Node].[NodeID] = @NodeID" after the prefix's line
			// break and tabs.
			_executeSql = deleteSql + " " + whereSql;
		}

		public DeleteNodeCommand(INode source, string criteria)
			: base(source)
		{
			// Null or "" throws InvalidOperationException. Anything else, including whitespace,
			// becomes the tail of the statement unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Node DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteNodeCommand(INodeType parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Node DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteNodeCommand(ISegment parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Node DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteNodeCommand(ISegment source)
			: base(source)
		{
			// Same key-match SQL as the INode constructor; only the object passed to the base
			// differs.
			_executeSql = deleteSql + " " + whereSql;
		}

		private INode _instance
		{
			// Throws InvalidCastException if _source does not implement INode.
			get { return (INode)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
