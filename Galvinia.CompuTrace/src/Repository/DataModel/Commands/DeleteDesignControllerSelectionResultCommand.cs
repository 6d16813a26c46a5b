/*
 * Builds a SQL DELETE for the DesignControllerSelectionResult table and runs it through the
 * inherited Execute with the caller's connection and transaction. The constructor chosen decides
 * the text stored in the inherited _executeSql: caller criteria after the DELETE prefix, or a key
 * clause on @DesignControllerSelectionResultID. A clause selecting ConnectionComponent rows that
 * reference a result is kept and exposed through ConnectionComponentCriteria.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteDesignControllerSelectionResultCommand : DeleteCommand<DesignControllerSelectionResult>
	{
		#region Fields
		/// <summary>
		/// This clause uses the same parameter name as the key clause. It matches
		/// ConnectionComponent rows whose DesignControllerSelectionResultID equals that value.
		/// </summary>
		private string _whereConnectionComponent = " WHERE ConnectionComponent.DesignControllerSelectionResultID = @DesignControllerSelectionResultID";

        private readonly string deleteSql = @"
				DELETE FROM [DesignControllerSelectionResult] ";

        private readonly string whereSql = "WHERE [DesignControllerSelectionResult].[DesignControllerSelectionResultID] = @DesignControllerSelectionResultID";

		#endregion

		#region Constructors

		public DeleteDesignControllerSelectionResultCommand(IDesignControllerSelectionResult source, string criteria) : base(source)
		{
            // Null or empty criteria throws InvalidOperationException, so no unfiltered DELETE is
            // produced from this path.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignControllerSelectionResult DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteDesignControllerSelectionResultCommand(IConnectionComponent parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignControllerSelectionResult DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// This overload takes no criteria, so the built text always ends in the key clause.
		/// </summary>
		public DeleteDesignControllerSelectionResultCommand(IConnectionComponent source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IDesignControllerSelectionResult _instance
		{
			get { return (IDesignControllerSelectionResult)_source; }
		}
		
		/// <summary>
		/// The setter stores the new clause as given.
		/// </summary>
		public virtual string ConnectionComponentCriteria
		{
			get { return _whereConnectionComponent; }
			set { _whereConnectionComponent = value; } 
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            // Passes the connection and transaction straight to the inherited Execute.
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
