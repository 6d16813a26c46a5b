using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignSegmentMIQHeaterCommand class, DeleteDesignSegmentMIQHeater Entity
/// </summary>
	public class DeleteDesignSegmentMIQHeaterCommand : DeleteCommand<DesignSegmentMIQHeater>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegmentMIQHeater] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignSegmentMIQHeater].[DesignSegmentMIQHeaterID] = @DesignSegmentMIQHeaterID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentMIQHeaterCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentMIQHeater" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentMIQHeaterCommand(IDesignSegmentMIQHeater source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignSegmentMIQHeater row, so it is
            // refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentMIQHeater DeleteCommand.");
            }
            // The criteria is appended verbatim and must start with WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentMIQHeaterCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignMIQHeater" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentMIQHeaterCommand(IDesignMIQHeater parent, String criteria) : base(parent)
        {
            // An MIQ heater parent only supplies parameter values; the criteria limits the rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentMIQHeater DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentMIQHeaterCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentMIQHeaterCommand(IDesignSegment parent, String criteria) : base(parent)
        {
            // The same guard applies for a design segment parent.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentMIQHeater DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentMIQHeaterCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentMIQHeater" /></param>
        public DeleteDesignSegmentMIQHeaterCommand(IDesignSegmentMIQHeater source) : base(source)
        {
            // Key-based form: @DesignSegmentMIQHeaterID is read from the link row passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignSegmentMIQHeater _instance
		{
			get
			{
				// The cast assumes an IDesignSegmentMIQHeater source.
				return (IDesignSegmentMIQHeater)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignSegmentMIQHeater"/> instance to the database,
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
