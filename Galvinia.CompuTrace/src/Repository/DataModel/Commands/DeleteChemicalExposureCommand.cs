/*
 * Builds a SQL DELETE for the ChemicalExposure table and runs it through the inherited Execute on
 * the caller's connection and transaction. The constructors fix the statement in the inherited
 * _executeSql: caller criteria after the DELETE prefix, or a clause on @ChemicalExposureID. A
 * separate clause that selects Connection rows by ChemicalExposureID is stored and exposed through
 * ConnectionCriteria.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteChemicalExposureCommand : DeleteCommand<ChemicalExposure>
	{
		#region Fields
		private string _whereConnection = " WHERE Connection.ChemicalExposureID = @ChemicalExposureID";

        private readonly string deleteSql = @"
				DELETE FROM [ChemicalExposure] ";

        private readonly string whereSql = "WHERE [ChemicalExposure].[ChemicalExposureID] = @ChemicalExposureID";

		#endregion

		#region Constructors

		public DeleteChemicalExposureCommand(IChemicalExposure source, string criteria) : base(source)
		{
            // Null or empty criteria throws InvalidOperationException before any text is stored.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ChemicalExposure DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteChemicalExposureCommand(IConnection parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ChemicalExposure DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// No criteria is accepted here. The statement always uses the key clause.
		/// </summary>
		public DeleteChemicalExposureCommand(IConnection source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IChemicalExposure _instance
		{
			get { return (IChemicalExposure)_source; }
		}
		
		/// <summary>
		/// Setting this replaces only the stored Connection clause. It leaves _executeSql
		/// untouched.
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
