using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Design Segment object 
    /// </summary>
	public class DeleteDesignSegmentCommand : DeleteCommand<Data.DTO.DesignSegment>
	{
		#region Private Members

		/// <summary>
		/// Each of these four fragments filters one child table on the parent's DesignSegmentID and
		/// is passed to that child's delete command.
		/// </summary>
		private string _whereDesignSegmentFormatArgument = " WHERE DesignSegmentFormatArgument.DesignSegmentID = @DesignSegmentID";   
		private string _whereDesignSegmentHeaterSet = " WHERE DesignSegmentHeaterSet.DesignSegmentID = @DesignSegmentID";   
		private string _whereDesignSegmentHeatUpCoolDownPoint = " WHERE DesignSegmentHeatUpCoolDownPoint.DesignSegmentID = @DesignSegmentID";   
		private string _whereDesignSegmentMIQHeater = " WHERE DesignSegmentMIQHeater.DesignSegmentID = @DesignSegmentID";   

		/// <summary>
		/// The trailing space and the added " " keep the table name apart from the WHERE clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegment] ";

		/// <summary>
		/// Filters on SegmentID. Used only by the ISegment single-argument overload.
		/// </summary>
		private readonly string whereSql = @"WHERE [DesignSegment].[SegmentID] = @SegmentID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.IDesignSegment source, string criteria)
			: base(source)
		{
			// Rejects null or empty criteria, because a DELETE with no WHERE clause would remove
			// every design segment.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignSegment DeleteCommand.");
			}

			// The criteria is appended verbatim and must start with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.ICable parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignSegment DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.IDesignError parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignSegment DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.IInsulationDimension parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignSegment DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.ISegment parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignSegment DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteDesignSegmentCommand(Data.DTO.Interface.IDesignSegment source)
			: base(source)
		{
			// This overload needs no criteria and deletes by @SegmentID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IDesignSegment _instance
		{
		  // Delete needs this cast to reach the four child collections. Any other source type
		  // makes it throw InvalidCastException.
		  get { return (Data.DTO.Interface.IDesignSegment)_source; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignSegmentFormatArgumentCommand child is executed.
		/// </summary>
		/// <value>The DesignSegmentFormatArgument criteria.</value>
		public virtual string DesignSegmentFormatArgumentCriteria
		{
			// Changing any of these four criteria before Delete changes the WHERE used by the
			// matching child deletes.
			get { return _whereDesignSegmentFormatArgument; }
			set { _whereDesignSegmentFormatArgument = value; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignSegmentHeaterSetCommand child is executed.
		/// </summary>
		/// <value>The DesignSegmentHeaterSet criteria.</value>
		public virtual string DesignSegmentHeaterSetCriteria
		{
			get { return _whereDesignSegmentHeaterSet; }
			set { _whereDesignSegmentHeaterSet = value; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignSegmentHeatUpCoolDownPointCommand child is executed.
		/// </summary>
		/// <value>The DesignSegmentHeatUpCoolDownPoint criteria.</value>
		public virtual string DesignSegmentHeatUpCoolDownPointCriteria
		{
			get { return _whereDesignSegmentHeatUpCoolDownPoint; }
			set { _whereDesignSegmentHeatUpCoolDownPoint = value; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignSegmentMIQHeaterCommand child is executed.
		/// </summary>
		/// <value>The DesignSegmentMIQHeater criteria.</value>
		public virtual string DesignSegmentMIQHeaterCriteria
		{
			get { return _whereDesignSegmentMIQHeater; }
			set { _whereDesignSegmentMIQHeater = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Design Segment.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// The four child collections are cleared one after another, in this order, each item
			// through its own command in the caller's transaction. All children are gone before
			// the segment row is deleted.
			_instance.DesignSegmentFormatArguments.ForEach(i => new DeleteDesignSegmentFormatArgumentCommand(i, DesignSegmentFormatArgumentCriteria).Delete(connection, dbTransaction));
			// If a delete in any collection throws, the later collections and the parent delete
			// are skipped, so the caller should roll back.
			_instance.DesignSegmentHeaterSets.ForEach(i => new DeleteDesignSegmentHeaterSetCommand(i, DesignSegmentHeaterSetCriteria).Delete(connection, dbTransaction));
			_instance.DesignSegmentHeatUpCoolDownPoints.ForEach(i => new DeleteDesignSegmentHeatUpCoolDownPointCommand(i, DesignSegmentHeatUpCoolDownPointCriteria).Delete(connection, dbTransaction));
			// A null collection at any of these four steps throws NullReferenceException and stops
			// the sequence there.
			_instance.DesignSegmentMIQHeaters.ForEach(i => new DeleteDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Delete(connection, dbTransaction));

			// The segment itself is deleted last, once no child rows remain to reference it.
			Execute(connection, dbTransaction);
		}

	    #endregion Methods

	}
}
