using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignSegmentHeatUpCoolDownPointCommand class, DeleteDesignSegmentHeatUpCoolDownPoint Entity
/// </summary>
	public class DeleteDesignSegmentHeatUpCoolDownPointCommand : DeleteCommand<DesignSegmentHeatUpCoolDownPoint>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignSegmentHeatUpCoolDownPoint] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignSegmentHeatUpCoolDownPoint].[DesignSegmentHeatUpCoolDownPointID] = @DesignSegmentHeatUpCoolDownPointID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatUpCoolDownPointCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentHeatUpCoolDownPoint" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeatUpCoolDownPointCommand(IDesignSegmentHeatUpCoolDownPoint source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignSegmentHeatUpCoolDownPoint row,
            // so it is refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatUpCoolDownPoint DeleteCommand.");
            }
            // The criteria is raw SQL appended after the table name and must carry its own WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatUpCoolDownPointCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignSegmentHeatUpCoolDownPointCommand(IDesignSegment parent, String criteria) : base(parent)
        {
            // A design segment parent only supplies parameter values; the criteria decides the
            // rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatUpCoolDownPoint DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignSegmentHeatUpCoolDownPointCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignSegmentHeatUpCoolDownPoint" /></param>
        public DeleteDesignSegmentHeatUpCoolDownPointCommand(IDesignSegmentHeatUpCoolDownPoint source) : base(source)
        {
            // Key-based form: @DesignSegmentHeatUpCoolDownPointID must be readable from the
            // point passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignSegmentHeatUpCoolDownPoint _instance
		{
			get
			{
				// The cast assumes an IDesignSegmentHeatUpCoolDownPoint source.
				return (IDesignSegmentHeatUpCoolDownPoint)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignSegmentHeatUpCoolDownPoint"/> instance to the database,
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
