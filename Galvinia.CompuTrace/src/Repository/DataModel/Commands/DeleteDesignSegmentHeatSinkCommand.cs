using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignSegmentHeatSinkCommand class, DeleteDesignSegmentHeatSink Entity
/// </summary>
	public class DeleteDesignSegmentHeatSinkCommand : DeleteCommand<DesignSegmentHeatSink>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegmentHeatSink] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignSegmentHeatSink].[SegmentHeatSinkID] = @SegmentHeatSinkID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatSinkCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentHeatSink" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeatSinkCommand(IDesignSegmentHeatSink source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignSegmentHeatSink row, so it is
            // refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatSink DeleteCommand.");
            }
            // The criteria is raw SQL after the table name and must begin with WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatSinkCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegmentHeatSink" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeatSinkCommand(ISegmentHeatSink parent, String criteria) : base(parent)
        {
            // A heat sink parent only supplies parameter values; the criteria decides the rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatSink DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatSinkCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegmentHeatSink" /></param>
        public DeleteDesignSegmentHeatSinkCommand(ISegmentHeatSink source) : base(source)
        {
            // Key-based form: the key column and parameter are SegmentHeatSinkID, not
            // DesignSegmentHeatSinkID, so the source must expose that name.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignSegmentHeatSink _instance
		{
			get
			{
				// The cast assumes an IDesignSegmentHeatSink source.
				return (IDesignSegmentHeatSink)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignSegmentHeatSink"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// A single delete in the caller's transaction.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
