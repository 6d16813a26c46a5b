using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeletePipeSizeCommand class, DeletePipeSize Entity
/// </summary>
	public class DeletePipeSizeCommand : DeleteCommand<PipeSize>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [PipeSize] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [PipeSize].[PipeSizeID] = @PipeSizeID";
		
		/// <summary>
		/// WhereSegment field
		/// </summary>
		private string _whereSegment = " WHERE Segment.PipeSizeID = @PipeSizeID";

		/// <summary>
		/// Initializes a new instance of the DeletePipeSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IPipeSize" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeSizeCommand(IPipeSize source, String criteria) : base(source)
        {
            // An empty or null criteria would leave a bare DELETE FROM with no WHERE, removing
            // every PipeSize row, so it is rejected up front.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeSize DeleteCommand.");
            }
            // The criteria is raw SQL appended after the table name and must carry its own WHERE
            // keyword and parameter names.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeletePipeSizeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IPipeType" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeSizeCommand(IPipeType parent, String criteria) : base(parent)
        {
            // Deleting through a parent pipe type still needs explicit criteria; the parent only
            // provides parameter values.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeSize DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeletePipeSizeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeSizeCommand(ISegment parent, String criteria) : base(parent)
        {
            // The same guard applies for a segment parent, since nothing else limits the delete.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeSize DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeletePipeSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
        public DeletePipeSizeCommand(ISegment source) : base(source)
        {
            // Key-based form: the source object must expose a PipeSizeID value for the @PipeSizeID
            // parameter.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IPipeSize _instance
		{
			get
			{
				// The cast assumes the source is an IPipeSize; sources built from a pipe type or
				// segment would fail here.
				return (IPipeSize)this._source;
			}
		}		
	
		/// <summary>
		/// Gets or sets the SegmentCriteria.
		/// </summary>
		public virtual String SegmentCriteria
		{
			get
			{
				return this._whereSegment;
			}
			// Only the stored text changes; Delete does not use SegmentCriteria.
			set
			{
				this._whereSegment = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.PipeSize"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Executes one statement in the caller's transaction, with no cascade to dependent
			// rows.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
