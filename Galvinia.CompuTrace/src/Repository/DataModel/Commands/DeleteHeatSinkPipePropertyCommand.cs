using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes HeatSinkPipeProperty rows, and also exposes a criteria for the SegmentHeatSink rows
	/// that reference it.
	/// </summary>
	public class DeleteHeatSinkPipePropertyCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.HeatSinkPipeProperty>
	{
		/// <summary>
		/// The default child clause is kept for callers. Delete itself neither reads it nor removes
		/// any SegmentHeatSink rows first.
		/// </summary>
		private string _whereSegmentHeatSink = " WHERE SegmentHeatSink.HeatSinkPipePropertyID = @HeatSinkPipePropertyID";
		private readonly string deleteSql = @"
				DELETE FROM [HeatSinkPipeProperty] ";
		private readonly string whereSql = "WHERE [HeatSinkPipeProperty].[HeatSinkPipePropertyID] = @HeatSinkPipePropertyID";

		public DeleteHeatSinkPipePropertyCommand(IHeatSinkPipeProperty source
		                            , string criteria) 
			: base(source)
		{
			// A non-empty criteria is required, because an empty one would delete every pipe
			// property.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkPipeProperty DeleteCommand.");
			}
			// criteria must carry its own WHERE keyword; deleteSql adds only the table name.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkPipePropertyCommand(IHeatSink parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkPipeProperty DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// A segment heat sink can act as the parameter source, so the criteria can bind that
		/// segment's values.
		/// </summary>
		public DeleteHeatSinkPipePropertyCommand(ISegmentHeatSink parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkPipeProperty DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkPipePropertyCommand(ISegmentHeatSink source) 
			: base(source)
		{
			// The source is typed as a segment heat sink, but the clause binds
			// @HeatSinkPipePropertyID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IHeatSinkPipeProperty _instance
		{
			get
			{
				return (IHeatSinkPipeProperty)_source;
			}
		}

		/// <summary>
		/// Gets or sets the Where clause for the SegmentHeatSink children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string SegmentHeatSinkCriteria
		{
			set { _whereSegmentHeatSink = value; }
			get { return _whereSegmentHeatSink; }
		}

		///	<summary>
		///	<para>Deletes the HeatSinkPipeProperty records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteHeatSinkPipePropertyCommand
} //Ends Namespace
