using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Segment Heat Sink object 
    /// </summary>
	public class DeleteSegmentHeatSinkCommand : DeleteCommand<Data.DTO.SegmentHeatSink>
	{
		#region Private Members

		/// <summary>
		/// Default WHERE fragment passed to each child design-segment heat-sink delete, keyed on
		/// SegmentHeatSinkID.
		/// </summary>
		private string _whereDesignSegmentHeatSink = " WHERE DesignSegmentHeatSink.SegmentHeatSinkID = @SegmentHeatSinkID";   

		/// <summary>
		/// The trailing space and the added " " separate the table name from the appended clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [SegmentHeatSink] ";

		private readonly string whereSql = @"WHERE [SegmentHeatSink].[SegmentHeatSinkID] = @SegmentHeatSinkID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteSegmentHeatSinkCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteSegmentHeatSinkCommand(Data.DTO.Interface.ISegmentHeatSink source, string criteria)
			: base(source)
		{
			// Null or empty criteria is refused, because an unfiltered DELETE would clear the
			// whole table.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the SegmentHeatSink DeleteCommand.");
			}

			// Criteria is appended unchanged and must carry its own WHERE keyword.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteSegmentHeatSinkCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteSegmentHeatSinkCommand(Data.DTO.Interface.IHeatSinkPipeProperty parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the SegmentHeatSink DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteSegmentHeatSinkCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteSegmentHeatSinkCommand(Data.DTO.Interface.ISegment parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the SegmentHeatSink DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteSegmentHeatSinkCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteSegmentHeatSinkCommand(Data.DTO.Interface.ISegmentHeatSink source)
			: base(source)
		{
			// This overload needs no criteria and deletes by one SegmentHeatSinkID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.ISegmentHeatSink _instance
		{
		  // Delete depends on this cast. A source of type IHeatSinkPipeProperty or ISegment makes
		  // it throw InvalidCastException.
		  get { return (Data.DTO.Interface.ISegmentHeatSink)_source; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignSegmentHeatSinkCommand child is executed.
		/// </summary>
		/// <value>The DesignSegmentHeatSink criteria.</value>
		public virtual string DesignSegmentHeatSinkCriteria
		{
			// Setting this before Delete changes the filter for every child heat-sink delete.
			get { return _whereDesignSegmentHeatSink; }
			set { _whereDesignSegmentHeatSink = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Segment Heat Sink.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Dependent design-segment heat sinks go first, in the same connection and
			// transaction, so none still reference the heat sink when it is removed. A failing
			// child stops the loop before the parent delete runs. A null DesignSegmentHeatSinks
			// collection throws NullReferenceException.
			_instance.DesignSegmentHeatSinks.ForEach(i => new DeleteDesignSegmentHeatSinkCommand(i, DesignSegmentHeatSinkCriteria).Delete(connection, dbTransaction));

			// Runs only after all child deletes have returned.
			Execute(connection, dbTransaction);
		}

	    #endregion Methods

	}
}
