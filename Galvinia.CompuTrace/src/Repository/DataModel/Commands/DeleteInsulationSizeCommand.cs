using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteInsulationSizeCommand class, DeleteInsulationSize Entity
/// </summary>
	public class DeleteInsulationSizeCommand : DeleteCommand<InsulationSize>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [InsulationSize] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [InsulationSize].[InsulationSizeID] = @InsulationSizeID";
		
		/// <summary>
		/// WhereSegment field
		/// </summary>
		private string _whereSegment = " WHERE Segment.InsulationSizeID = @InsulationSizeID";

		/// <summary>
		/// Initializes a new instance of the DeleteInsulationSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IInsulationSize" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteInsulationSizeCommand(IInsulationSize source, String criteria) : base(source)
        {
            // An empty or null criteria would leave a bare DELETE FROM with no WHERE, removing
            // every InsulationSize row, so it is rejected before any SQL is built.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationSize DeleteCommand.");
            }
            // The criteria is appended as raw SQL text after the table name, so it must begin with
            // its own WHERE, for example "WHERE [InsulationSize].[InsulationSizeID] =
            // @InsulationSizeID".
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteInsulationSizeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteInsulationSizeCommand(ISegment parent, String criteria) : base(parent)
        {
            // The same guard applies when deleting through a parent segment, since the criteria is
            // the only thing narrowing the delete.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationSize DeleteCommand.");
            }
            // The parent only supplies the parameter values; which rows go depends entirely on the
            // criteria text.
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteInsulationSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
        public DeleteInsulationSizeCommand(ISegment source) : base(source)
        {
            // This form needs no criteria: it always deletes by key, and the @InsulationSizeID
            // parameter must be readable from the source object passed to the base.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IInsulationSize _instance
		{
			get
			{
				// The cast assumes the source given to the base is an IInsulationSize; when built
				// from a segment, this getter would throw if read.
				return (IInsulationSize)this._source;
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
			// Setting this changes only the stored text; Delete does not read it, so it has no
			// effect on what this command removes.
			set
			{
				this._whereSegment = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.InsulationSize"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Runs the single statement built in the constructor inside the caller's transaction;
			// no child rows are removed first.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
