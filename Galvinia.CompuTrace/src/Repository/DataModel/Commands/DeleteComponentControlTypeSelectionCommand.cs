/*
 * Builds a SQL DELETE for the ComponentControlTypeSelection table and keeps two WHERE clauses that
 * find ConnectionComponent and DefaultComponent rows pointing at a selection. Whichever
 * constructor runs stores the final text in the inherited _executeSql. That text is either the
 * DELETE prefix plus caller criteria or the prefix plus a key clause on
 * @ComponentControlTypeSelectionID. Three parent overloads exist besides the source one, and all
 * require criteria. Delete passes the caller's connection and transaction to the inherited
 * Execute.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteComponentControlTypeSelectionCommand : DeleteCommand<ComponentControlTypeSelection>
	{
		#region Fields
		private string _whereConnectionComponent = " WHERE ConnectionComponent.LocalControlTypeSelectionID = @ComponentControlTypeSelectionID";
		private string _whereDefaultComponent = " WHERE DefaultComponent.LocalControlTypeSelectionID = @ComponentControlTypeSelectionID";

        private readonly string deleteSql = @"
				DELETE FROM [ComponentControlTypeSelection] ";

        private readonly string whereSql = "WHERE [ComponentControlTypeSelection].[ComponentControlTypeSelectionID] = @ComponentControlTypeSelectionID";

		#endregion

		#region Constructors

		public DeleteComponentControlTypeSelectionCommand(IComponentControlTypeSelection source, string criteria) : base(source)
		{
            // Criteria is appended after one space and must already contain WHERE. For example,
            // "WHERE X = 1" gives DELETE FROM [ComponentControlTypeSelection], two spaces, then
            // WHERE X = 1. Null or empty criteria throws.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ComponentControlTypeSelection DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// The ICatalogPartControlType, IConnectionComponent and IDefaultComponent overloads build
		/// identical text. Only the object passed to the base constructor changes.
		/// </summary>
		public DeleteComponentControlTypeSelectionCommand(ICatalogPartControlType parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ComponentControlTypeSelection DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteComponentControlTypeSelectionCommand(IConnectionComponent parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ComponentControlTypeSelection DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteComponentControlTypeSelectionCommand(IDefaultComponent parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ComponentControlTypeSelection DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteComponentControlTypeSelectionCommand(IComponentControlTypeSelection source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IComponentControlTypeSelection _instance
		{
			get { return (IComponentControlTypeSelection)_source; }
		}
		
		/// <summary>
		/// Both criteria properties read and write their backing fields directly. Neither one
		/// touches _executeSql.
		/// </summary>
		public virtual string ConnectionComponentCriteria
		{
			get { return _whereConnectionComponent; }
			set { _whereConnectionComponent = value; } 
		}
		
		public virtual string DefaultComponentCriteria
		{
			get { return _whereDefaultComponent; }
			set { _whereDefaultComponent = value; } 
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            // Forwards both arguments to the inherited Execute. No SQL is changed at this point.
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
