using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignSegmentHeaterSetCommand class, DeleteDesignSegmentHeaterSet Entity
/// </summary>
	public class DeleteDesignSegmentHeaterSetCommand : DeleteCommand<DesignSegmentHeaterSet>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegmentHeaterSet] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignSegmentHeaterSet].[DesignSegmentHeaterSetID] = @DesignSegmentHeaterSetID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeaterSetCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentHeaterSet" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeaterSetCommand(IDesignSegmentHeaterSet source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignSegmentHeaterSet row, so it is
            // refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeaterSet DeleteCommand.");
            }
            // This form is used when a heater set removes its links, with the heater set's
            // criteria passed in as the text.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeaterSetCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignHeaterSet" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeaterSetCommand(IDesignHeaterSet parent, String criteria) : base(parent)
        {
            // A heater set parent only supplies parameter values; the criteria limits the rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeaterSet DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeaterSetCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeaterSetCommand(IDesignSegment parent, String criteria) : base(parent)
        {
            // The same guard applies for a design segment parent.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeaterSet DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeaterSetCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentHeaterSet" /></param>
        public DeleteDesignSegmentHeaterSetCommand(IDesignSegmentHeaterSet source) : base(source)
        {
            // Key-based form: @DesignSegmentHeaterSetID is read from the link row passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignSegmentHeaterSet _instance
		{
			get
			{
				// The cast assumes an IDesignSegmentHeaterSet source.
				return (IDesignSegmentHeaterSet)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignSegmentHeaterSet"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// A single delete in the caller's transaction; it runs once per link when a heater set
			// is deleted.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
