using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignSegmentFormatArgumentCommand class, DeleteDesignSegmentFormatArgument Entity
/// </summary>
	public class DeleteDesignSegmentFormatArgumentCommand : DeleteCommand<DesignSegmentFormatArgument>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegmentFormatArgument] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignSegmentFormatArgument].[DesignSegmentFormatArgumentID] = @DesignSegmentFormatArgumentID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentFormatArgumentCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentFormatArgument" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentFormatArgumentCommand(IDesignSegmentFormatArgument source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignSegmentFormatArgument row, so it
            // is refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentFormatArgument DeleteCommand.");
            }
            // The criteria is appended verbatim and must begin with WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentFormatArgumentCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentFormatArgumentCommand(IDesignSegment parent, String criteria) : base(parent)
        {
            // A design segment parent only supplies parameter values; the criteria decides the
            // rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentFormatArgument DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentFormatArgumentCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentFormatArgument" /></param>
        public DeleteDesignSegmentFormatArgumentCommand(IDesignSegmentFormatArgument source) : base(source)
        {
            // Key-based form: @DesignSegmentFormatArgumentID must be readable from the format
            // argument passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignSegmentFormatArgument _instance
		{
			get
			{
				// The cast assumes an IDesignSegmentFormatArgument source and throws for a segment
				// source.
				return (IDesignSegmentFormatArgument)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignSegmentFormatArgument"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// A single delete in the caller's transaction, with no child tables.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
