using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeletePipeTypeCommand class, DeletePipeType Entity
/// </summary>
	public class DeletePipeTypeCommand : DeleteCommand<PipeType>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [PipeType] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [PipeType].[PipeTypeID] = @PipeTypeID";
		
		/// <summary>
		/// WherePipeSize field
		/// </summary>
		private string _wherePipeSize = " WHERE PipeSize.PipeTypeID = @PipeTypeID";
		
		/// <summary>
		/// WherePipeTypeOwner field
		/// </summary>
		private string _wherePipeTypeOwner = " WHERE PipeTypeOwner.PipeTypeID = @PipeTypeID";
		
		/// <summary>
		/// WhereSegment field
		/// </summary>
		private string _whereSegment = " WHERE Segment.PipeTypeID = @PipeTypeID";
		
		/// <summary>
		/// WhereSegmentProjectPipeType field
		/// </summary>
		private string _whereSegmentProjectPipeType = " WHERE SegmentProjectPipeType.PipeTypeID = @PipeTypeID";

		/// <summary>
		/// Initializes a new instance of the DeletePipeTypeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IPipeType" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeTypeCommand(IPipeType source, String criteria) : base(source)
        {
            // An empty or null criteria would turn this into a delete of every PipeType row, so it
            // is refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeType DeleteCommand.");
            }
            // The criteria is appended verbatim and must include its own WHERE clause.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeletePipeTypeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeTypeCommand(ISegment parent, String criteria) : base(parent)
        {
            // A segment parent does not narrow the delete by itself; the criteria text does.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeType DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeletePipeTypeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IUnit" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeletePipeTypeCommand(IUnit parent, String criteria) : base(parent)
        {
            // A unit parent likewise only supplies parameter values; the criteria is still
            // required.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PipeType DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeletePipeTypeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IPipeType" /></param>
        public DeletePipeTypeCommand(IPipeType source) : base(source)
        {
            // Key-based form: the @PipeTypeID value must be readable from the pipe type passed in, or
            // the statement fails at execution.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IPipeType _instance
		{
			get
			{
				// The cast assumes the source is an IPipeType and throws for other source types.
				return (IPipeType)this._source;
			}
		}		
	
		/// <summary>
		/// Gets or sets the PipeSizeCriteria.
		/// </summary>
		public virtual String PipeSizeCriteria
		{
			get
			{
				return this._wherePipeSize;
			}
			// Changes the criteria Delete uses for the pipe size rows.
			set
			{
				this._wherePipeSize = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the PipeTypeOwnerCriteria.
		/// </summary>
		public virtual String PipeTypeOwnerCriteria
		{
			get
			{
				return this._wherePipeTypeOwner;
			}
			// Changes the criteria Delete uses for the owner rows.
			set
			{
				this._wherePipeTypeOwner = value;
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
			// Changes the criteria Delete uses for the segment rows.
			set
			{
				this._whereSegment = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SegmentProjectPipeTypeCriteria.
		/// </summary>
		public virtual String SegmentProjectPipeTypeCriteria
		{
			get
			{
				return this._whereSegmentProjectPipeType;
			}
			// Changes only the stored text; Delete never reads the SegmentProjectPipeType
			// criteria.
			set
			{
				this._whereSegmentProjectPipeType = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.PipeType"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Child rows are removed first through their own commands and criteria, segments
			// before the pipe sizes they reference, then the PipeType rows.
			_instance.Segments?.ForEach(i => new DeleteSegmentCommand(i, SegmentCriteria).Delete(connection, dbTransaction));
			_instance.PipeSizes?.ForEach(i => new DeletePipeSizeCommand(i, PipeSizeCriteria).Delete(connection, dbTransaction));
			_instance.PipeTypeOwners?.ForEach(i => new DeletePipeTypeOwnerCommand(i, PipeTypeOwnerCriteria).Delete(connection, dbTransaction));
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
