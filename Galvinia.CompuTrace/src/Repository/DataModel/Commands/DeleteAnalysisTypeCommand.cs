/*
 * Builds a SQL DELETE against the AnalysisType table and runs it through the inherited command
 * machinery. Each constructor passes its argument to the base and sets _executeSql to the DELETE
 * prefix followed by either caller-supplied criteria or a match on the AnalysisType key. Delete
 * then forwards the caller's connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known AnalysisType.
	/// </summary>
	public class DeleteAnalysisTypeCommand : DeleteCommand<AnalysisType>
	{
		/// <summary>
		/// Settable clause that matches Circuit rows by AnalysisTypeID. The constructors build
		/// _executeSql without reading it, but its default text has the right shape to be passed in
		/// as criteria.
		/// </summary>
		public virtual string CircuitCriteria
		{
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}
		private string _whereCircuit = " WHERE Circuit.AnalysisTypeID = @AnalysisTypeID";
		private readonly string deleteSql = @"
				DELETE FROM [AnalysisType] ";
		private readonly string whereSql = @"WHERE [AnalysisType].[AnalysisTypeID] = @AnalysisTypeID";

		public DeleteAnalysisTypeCommand(IAnalysisType source, string criteria)
			: base(source)
		{
			// Only null and "" are refused. Whitespace-only text passes, and the text is appended
			// as-is, so it must bring its own WHERE keyword.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the AnalysisType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteAnalysisTypeCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the AnalysisType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteAnalysisTypeCommand(ICircuit source)
			: base(source)
		{
			// The prefix already ends in a space, so the result reads "DELETE FROM [AnalysisType]
			// WHERE [AnalysisType].[AnalysisTypeID] = @AnalysisTypeID" after the leading line
			// break and tabs.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IAnalysisType _instance
		{
			get { return (IAnalysisType)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
