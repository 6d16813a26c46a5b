using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes InsulationDimension rows. It keeps separate criteria for the DesignSegment and
	/// Segment rows that refer to a dimension through different columns.
	/// </summary>
	public class DeleteInsulationDimensionCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.InsulationDimension>
	{
		private string _whereDesignSegment = " WHERE DesignSegment.ChosenInsulationDimensionID = @InsulationDimensionID";
		private string _whereSegment = " WHERE Segment.PipeTouchingInsulationDimensionID = @InsulationDimensionID";
		private readonly string deleteSql = @"
				DELETE FROM [InsulationDimension] ";
		private readonly string whereSql = "WHERE [InsulationDimension].[InsulationDimensionID] = @InsulationDimensionID";

		public DeleteInsulationDimensionCommand(IInsulationDimension source
		                            , string criteria) 
			: base(source)
		{
			// Refuses an empty criteria, which would otherwise delete every dimension.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationDimension DeleteCommand.");
			}
			// The criteria follows the table name word for word, so it must begin with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteInsulationDimensionCommand(IDesignSegment parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationDimension DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteInsulationDimensionCommand(IInsulationType parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationDimension DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// A segment as the parameter source lets the criteria bind values from that segment.
		/// </summary>
		public DeleteInsulationDimensionCommand(ISegment parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationDimension DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteInsulationDimensionCommand(IInsulationDimension source) 
			: base(source)
		{
			// The key clause binds @InsulationDimensionID from the dimension.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IInsulationDimension _instance
		{
			get
			{
				return (IInsulationDimension)_source;
			}
		}

		/// <summary>
		/// Gets or sets the Where clause for the DesignSegment children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string DesignSegmentCriteria
		{
			set { _whereDesignSegment = value; }
			get { return _whereDesignSegment; }
		}

		/// <summary>
		/// Gets or sets the Where clause for the Segment children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string SegmentCriteria
		{
			set { _whereSegment = value; }
			get { return _whereSegment; }
		}

		///	<summary>
		///	<para>Deletes the InsulationDimension records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Runs only the single DELETE. No DesignSegment or Segment rows are removed first,
			// whatever the two criteria properties are set to.
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteInsulationDimensionCommand
} //Ends Namespace
