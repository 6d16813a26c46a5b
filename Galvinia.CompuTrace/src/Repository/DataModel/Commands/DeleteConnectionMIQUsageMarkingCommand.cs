using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteConnectionMIQUsageMarkingCommand class, DeleteConnectionMIQUsageMarking Entity
/// </summary>
	public class DeleteConnectionMIQUsageMarkingCommand : DeleteCommand<ConnectionMIQUsageMarking>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionMIQUsageMarking] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [ConnectionMIQUsageMarking].[ConnectionMIQUsageMarkingID] = @ConnectionMIQUsageMarkingID";
		

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQUsageMarkingCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQUsageMarking" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteConnectionMIQUsageMarkingCommand(IConnectionMIQUsageMarking source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every ConnectionMIQUsageMarking row, so it is
            // refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQUsageMarking DeleteCommand.");
            }
            // The criteria is appended verbatim and must supply the WHERE keyword and parameter
            // names.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQUsageMarkingCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQSpecification" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteConnectionMIQUsageMarkingCommand(IConnectionMIQSpecification parent, String criteria) : base(parent)
        {
            // A specification parent only provides parameter values; the criteria is what narrows
            // the delete.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQUsageMarking DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQUsageMarkingCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IMIQUsageMarking" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteConnectionMIQUsageMarkingCommand(IMIQUsageMarking parent, String criteria) : base(parent)
        {
            // The same guard applies for a usage marking parent.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQUsageMarking DeleteCommand.");
            }
            // Identical SQL to the other criteria forms; only the parameter source differs.
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQUsageMarkingCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQUsageMarking" /></param>
        public DeleteConnectionMIQUsageMarkingCommand(IConnectionMIQUsageMarking source) : base(source)
        {
            // Key-based form: @ConnectionMIQUsageMarkingID must be readable from the connection usage
            // marking passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IConnectionMIQUsageMarking _instance
		{
			get
			{
				// The cast assumes an IConnectionMIQUsageMarking source and throws for the parent
				// types.
				return (IConnectionMIQUsageMarking)this._source;
			}
		}		
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.ConnectionMIQUsageMarking"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// This table has no child criteria, so this is a single delete in the caller's
			// transaction.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
