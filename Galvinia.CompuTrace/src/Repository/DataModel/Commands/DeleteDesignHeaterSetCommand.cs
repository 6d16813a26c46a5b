using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteDesignHeaterSetCommand class, DeleteDesignHeaterSet Entity
/// </summary>
	public class DeleteDesignHeaterSetCommand : DeleteCommand<DesignHeaterSet>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignHeaterSet] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [DesignHeaterSet].[DesignHeaterSetID] = @DesignHeaterSetID";
		
		/// <summary>
		/// WhereDesignHeaterSetBreaker field
		/// </summary>
		private string _whereDesignHeaterSetBreaker = " WHERE DesignHeaterSetBreaker.DesignHeaterSetID = @DesignHeaterSetID";
		
		/// <summary>
		/// WhereDesignMIQHeater field
		/// </summary>
		private string _whereDesignMIQHeater = " WHERE DesignMIQHeater.DesignHeaterSetID = @DesignHeaterSetID";
		
		/// <summary>
		/// WhereDesignSegmentHeaterSet field
		/// </summary>
		private string _whereDesignSegmentHeaterSet = " WHERE DesignSegmentHeaterSet.DesignHeaterSetID = @DesignHeaterSetID";

		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignHeaterSet" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignHeaterSetCommand(IDesignHeaterSet source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every DesignHeaterSet row, so it is refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSet DeleteCommand.");
            }
            // The criteria is raw SQL after the table name and must include its own WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignConnection" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignHeaterSetCommand(IDesignConnection parent, String criteria) : base(parent)
        {
            // A connection parent only supplies parameter values; the criteria limits the rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSet DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignMIQHeater" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteDesignHeaterSetCommand(IDesignMIQHeater parent, String criteria) : base(parent)
        {
            // The same guard applies for an MIQ heater parent.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSet DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IDesignHeaterSet" /></param>
        public DeleteDesignHeaterSetCommand(IDesignHeaterSet source) : base(source)
        {
            // Key-based form: @DesignHeaterSetID is read from the heater set passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IDesignHeaterSet _instance
		{
			get
			{
				// Delete depends on this cast, so a command built from a connection or MIQ heater
				// source throws when Delete runs.
				return (IDesignHeaterSet)this._source;
			}
		}		
	
		/// <summary>
		/// Gets or sets the DesignHeaterSetBreakerCriteria.
		/// </summary>
		public virtual String DesignHeaterSetBreakerCriteria
		{
			get
			{
				return this._whereDesignHeaterSetBreaker;
			}
			// Changes only the stored text; Delete does not read the breaker criteria.
			set
			{
				this._whereDesignHeaterSetBreaker = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DesignMIQHeaterCriteria.
		/// </summary>
		public virtual String DesignMIQHeaterCriteria
		{
			get
			{
				return this._whereDesignMIQHeater;
			}
			// Changes only the stored text; Delete does not read the MIQ heater criteria.
			set
			{
				this._whereDesignMIQHeater = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DesignSegmentHeaterSetCriteria.
		/// </summary>
		public virtual String DesignSegmentHeaterSetCriteria
		{
			get
			{
				return this._whereDesignSegmentHeaterSet;
			}
			// Delete passes this value to each segment link's command, so it must stay non-empty
			// or those commands throw, and it must name parameters those links expose.
			set
			{
				this._whereDesignSegmentHeaterSet = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.DesignHeaterSet"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Segment links are removed first so the heater set rows are no longer referenced when
			// they are deleted; each runs in the same transaction, so a failure can roll back the
			// whole delete.
			_instance.DesignSegmentHeaterSets.ForEach(delegate(DesignSegmentHeaterSet i) { new DeleteDesignSegmentHeaterSetCommand(i, this.DesignSegmentHeaterSetCriteria).Delete(connection, dbTransaction); });
			// The heater set itself is deleted only after all of its segment links are gone.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
