/*
 * Builds a DELETE for the SegmentProjectPipeType table and runs it on the caller's connection and
 * transaction, with no child deletes. Four constructors take criteria text, with either the row
 * itself or an IPipeType, IProject or ISegment parent. A fifth uses the built-in
 * SegmentProjectPipeTypeID filter. The statement is fixed at construction, and Delete only passes
 * the connection and transaction to the inherited Execute.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteSegmentProjectPipeTypeCommand : 
		DeleteCommand<SegmentProjectPipeType>
	{
		private readonly string deleteSql =
			@"
				DELETE FROM [SegmentProjectPipeType] ";
		
		private readonly string whereSql = @"WHERE [SegmentProjectPipeType].[SegmentProjectPipeTypeID] = @SegmentProjectPipeTypeID";
		
		public DeleteSegmentProjectPipeTypeCommand(ISegmentProjectPipeType source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; a whitespace-only string passes.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SegmentProjectPipeType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteSegmentProjectPipeTypeCommand(IPipeType parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SegmentProjectPipeType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSegmentProjectPipeTypeCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SegmentProjectPipeType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSegmentProjectPipeTypeCommand(ISegment parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SegmentProjectPipeType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteSegmentProjectPipeTypeCommand(ISegmentProjectPipeType source)
			: base(source)
		{
			// Example: DELETE FROM [SegmentProjectPipeType], two spaces, WHERE
			// [SegmentProjectPipeType].[SegmentProjectPipeTypeID] = @SegmentProjectPipeTypeID; the
			// leading newline, tabs and double space are ignored by SQL Server.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private ISegmentProjectPipeType _instance
		{
			get { return (ISegmentProjectPipeType) _source; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			Execute(connection,dbTransaction);
		}
	}
}
