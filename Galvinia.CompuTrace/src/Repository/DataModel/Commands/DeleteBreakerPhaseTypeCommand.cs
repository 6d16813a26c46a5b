/*
 * Builds a SQL DELETE for the BreakerPhaseType table and also keeps a WHERE clause that selects
 * Breaker rows by their BreakerPhaseTypeID. The constructors set the inherited _executeSql from
 * the DELETE prefix plus either caller criteria or the key clause. The Breaker clause is only
 * stored and exposed through BreakerCriteria. Delete runs the prepared command through the
 * inherited Execute.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteBreakerPhaseTypeCommand : DeleteCommand<BreakerPhaseType>
	{
		#region Fields
		private string _whereBreaker = " WHERE Breaker.BreakerPhaseTypeID = @BreakerPhaseTypeID";

        private readonly string deleteSql = @"
				DELETE FROM [BreakerPhaseType] ";

        private readonly string whereSql = "WHERE [BreakerPhaseType].[BreakerPhaseTypeID] = @BreakerPhaseTypeID";

		#endregion

		#region Constructors

		public DeleteBreakerPhaseTypeCommand(IBreakerPhaseType source, string criteria) : base(source)
		{
            // Null or empty criteria throws InvalidOperationException rather than an argument
            // exception.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BreakerPhaseType DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBreakerPhaseTypeCommand(IBreaker parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BreakerPhaseType DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBreakerPhaseTypeCommand(IBreaker source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IBreakerPhaseType _instance
		{
			get { return (IBreakerPhaseType)_source; }
		}
		
		/// <summary>
		/// The setter stores any value as given, including null. Changing it leaves _executeSql
		/// untouched.
		/// </summary>
		public virtual string BreakerCriteria
		{
			get { return _whereBreaker; }
			set { _whereBreaker = value; } 
		}
		
		#endregion

		#region Methods

        /// <summary>
        /// Forwards the connection and transaction to the inherited Execute.
        /// </summary>
        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
