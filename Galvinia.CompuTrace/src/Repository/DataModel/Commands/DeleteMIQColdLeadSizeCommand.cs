using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteMIQColdLeadSizeCommand class, DeleteMIQColdLeadSize Entity
/// </summary>
	public class DeleteMIQColdLeadSizeCommand : DeleteCommand<MIQColdLeadSize>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [MIQColdLeadSize] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [MIQColdLeadSize].[MIQColdLeadSizeID] = @MIQColdLeadSizeID";
		
		/// <summary>
		/// WhereConnectionMIQSpecification field
		/// </summary>
		private string _whereConnectionMIQSpecification = " WHERE ConnectionMIQSpecification.MIQColdLeadSizeID = @MIQColdLeadSizeID";
		
		/// <summary>
		/// WhereDefaultMIQSpecification field
		/// </summary>
		private string _whereDefaultMIQSpecification = " WHERE DefaultMIQSpecification.MIQColdLeadSizeID = @MIQColdLeadSizeID";
		
		/// <summary>
		/// WhereMIQCircuitOverride field
		/// </summary>
		private string _whereMIQCircuitOverride = " WHERE MIQCircuitOverride.MIQColdLeadSizeID = @MIQColdLeadSizeID";

		/// <summary>
		/// Initializes a new instance of the DeleteMIQColdLeadSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IMIQColdLeadSize" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteMIQColdLeadSizeCommand(IMIQColdLeadSize source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every MIQColdLeadSize row, so it is refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQColdLeadSize DeleteCommand.");
            }
            // The criteria is appended verbatim and must include its own WHERE clause.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteMIQColdLeadSizeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQSpecification" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteMIQColdLeadSizeCommand(IConnectionMIQSpecification parent, String criteria) : base(parent)
        {
            // A specification parent only supplies parameter values; the criteria limits the rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQColdLeadSize DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		/// <summary>
		/// Initializes a new instance of the DeleteMIQColdLeadSizeCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IMIQCircuitOverride" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteMIQColdLeadSizeCommand(IMIQCircuitOverride parent, String criteria) : base(parent)
        {
            // The same guard applies for a circuit override parent.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQColdLeadSize DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteMIQColdLeadSizeCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IMIQCircuitOverride" /></param>
        public DeleteMIQColdLeadSizeCommand(IMIQCircuitOverride source) : base(source)
        {
            // Key-based form: @MIQColdLeadSizeID must be readable from the override passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IMIQColdLeadSize _instance
		{
			get
			{
				// The cast assumes an IMIQColdLeadSize source and throws for the parent types.
				return (IMIQColdLeadSize)this._source;
			}
		}		
	
		/// <summary>
		/// Gets or sets the ConnectionMIQSpecificationCriteria.
		/// </summary>
		public virtual String ConnectionMIQSpecificationCriteria
		{
			get
			{
				return this._whereConnectionMIQSpecification;
			}
			// Changes only the stored text; Delete does not use it.
			set
			{
				this._whereConnectionMIQSpecification = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DefaultMIQSpecificationCriteria.
		/// </summary>
		public virtual String DefaultMIQSpecificationCriteria
		{
			get
			{
				return this._whereDefaultMIQSpecification;
			}
			// Changes only the stored text; Delete does not use it.
			set
			{
				this._whereDefaultMIQSpecification = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the MIQCircuitOverrideCriteria.
		/// </summary>
		public virtual String MIQCircuitOverrideCriteria
		{
			get
			{
				return this._whereMIQCircuitOverride;
			}
			// Changes only the stored text; Delete does not use it.
			set
			{
				this._whereMIQCircuitOverride = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.MIQColdLeadSize"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Only MIQColdLeadSize rows are deleted; rows in the three tables named by the
			// criteria properties are left in place.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
