/*
 * Builds a SQL DELETE for the InstallationMethod table and runs it through the inherited Execute
 * on the caller's connection and transaction. The constructors store the statement in the
 * inherited _executeSql, using either caller criteria or a key clause on @InstallationMethodID. A
 * clause that finds Connection rows by InstallationMethodID is held separately and exposed through
 * ConnectionCriteria.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteInstallationMethodCommand : DeleteCommand<InstallationMethod>
	{
		#region Fields
		private string _whereConnection = " WHERE Connection.InstallationMethodID = @InstallationMethodID";

        private readonly string deleteSql = @"
				DELETE FROM [InstallationMethod] ";

        private readonly string whereSql = "WHERE [InstallationMethod].[InstallationMethodID] = @InstallationMethodID";

		#endregion

		#region Constructors

		public DeleteInstallationMethodCommand(IInstallationMethod source, string criteria) : base(source)
		{
            // Null or empty criteria throws InvalidOperationException before _executeSql is set.
            // Non-empty criteria is appended after one space.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InstallationMethod DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteInstallationMethodCommand(IConnection parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InstallationMethod DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// With no criteria, the statement is always restricted by the key clause.
		/// </summary>
		public DeleteInstallationMethodCommand(IConnection source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IInstallationMethod _instance
		{
			get { return (IInstallationMethod)_source; }
		}
		
		/// <summary>
		/// The setter replaces the stored Connection clause as given and does not affect
		/// _executeSql.
		/// </summary>
		public virtual string ConnectionCriteria
		{
			get { return _whereConnection; }
			set { _whereConnection = value; } 
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
