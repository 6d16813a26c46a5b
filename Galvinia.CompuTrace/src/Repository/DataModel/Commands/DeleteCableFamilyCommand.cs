/*
 * Builds a SQL DELETE for the CableFamily table and also keeps five WHERE clauses for tables that
 * reference a cable family by CableFamilyID. The constructors accept either the family or one of
 * three related objects. Apart from the one overload that uses the key clause, every constructor
 * needs explicit criteria. The chosen text goes into the inherited _executeSql, and Delete runs it
 * through the inherited Execute with the caller's connection and transaction.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCableFamilyCommand : DeleteCommand<CableFamily>
	{
		#region Fields
		private string _whereCable = " WHERE Cable.CableFamilyID = @CableFamilyID";
		private string _whereCableFamilyCertification = " WHERE CableFamilyCertification.CableFamilyID = @CableFamilyID";
		private string _whereCatalogPartCableFamilyCompatibility = " WHERE CatalogPartCableFamilyCompatibility.CableFamilyID = @CableFamilyID";
		private string _whereCompatibility = " WHERE Compatibility.CableFamilyID = @CableFamilyID";
		private string _whereConnection = " WHERE Connection.CableFamilyID = @CableFamilyID";

        /// <summary>
        /// The prefix ends with a space, and a further space is added before the filter. Both are
        /// harmless in SQL.
        /// </summary>
        private readonly string deleteSql = @"
				DELETE FROM [CableFamily] ";

        private readonly string whereSql = "WHERE [CableFamily].[CableFamilyID] = @CableFamilyID";

		#endregion

		#region Constructors

		public DeleteCableFamilyCommand(ICableFamily source, string criteria) : base(source)
		{
            // Criteria must be a full WHERE clause because it is concatenated as is. Null or empty
            // criteria throws, so a filterless DELETE of the whole table is never built here.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CableFamily DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// The ICable, ICompatibility and IConnection criteria overloads build the same text. Only
		/// the object handed to the base constructor differs.
		/// </summary>
		public DeleteCableFamilyCommand(ICable parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CableFamily DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableFamilyCommand(ICompatibility parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CableFamily DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableFamilyCommand(IConnection parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the CableFamily DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableFamilyCommand(IConnection source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private ICableFamily _instance
		{
			get { return (ICableFamily)_source; }
		}
		
		/// <summary>
		/// The setter replaces the stored clause without validation. _executeSql is not affected.
		/// </summary>
		public virtual string CableCriteria
		{
			get { return _whereCable; }
			set { _whereCable = value; } 
		}
		
		public virtual string CableFamilyCertificationCriteria
		{
			get { return _whereCableFamilyCertification; }
			set { _whereCableFamilyCertification = value; } 
		}
		
		public virtual string CatalogPartCableFamilyCompatibilityCriteria
		{
			get { return _whereCatalogPartCableFamilyCompatibility; }
			set { _whereCatalogPartCableFamilyCompatibility = value; } 
		}
		
		public virtual string CompatibilityCriteria
		{
			get { return _whereCompatibility; }
			set { _whereCompatibility = value; } 
		}
		
		public virtual string ConnectionCriteria
		{
			get { return _whereConnection; }
			set { _whereConnection = value; } 
		}
		
		#endregion

		#region Methods

        /// <summary>
        /// Forwards the connection and transaction unchanged to the inherited Execute.
        /// </summary>
        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
