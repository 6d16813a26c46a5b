using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteMIQMethodOfProtectionCommand class, DeleteMIQMethodOfProtection Entity
/// </summary>
	public class DeleteMIQMethodOfProtectionCommand : DeleteCommand<MIQMethodOfProtection>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [MIQMethodOfProtection] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [MIQMethodOfProtection].[MIQMethodOfProtectionID] = @MIQMethodOfProtectionID";
		
		/// <summary>
		/// WhereConnectionMIQSpecification field
		/// </summary>
		private string _whereConnectionMIQSpecification = " WHERE ConnectionMIQSpecification.MIQMethodOfProtectionID = @MIQMethodOfProtectionID";
		
		/// <summary>
		/// WhereDefaultMIQSpecification field
		/// </summary>
		private string _whereDefaultMIQSpecification = " WHERE DefaultMIQSpecification.MIQMethodOfProtectionID = @MIQMethodOfProtectionID";

		/// <summary>
		/// Initializes a new instance of the DeleteMIQMethodOfProtectionCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IMIQMethodOfProtection" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteMIQMethodOfProtectionCommand(IMIQMethodOfProtection source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every MIQMethodOfProtection row, so it is
            // refused.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQMethodOfProtection DeleteCommand.");
            }
            // The criteria is raw SQL after the table name and must begin with WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteMIQMethodOfProtectionCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQSpecification" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteMIQMethodOfProtectionCommand(IConnectionMIQSpecification parent, String criteria) : base(parent)
        {
            // A specification parent only supplies parameter values; the criteria decides the
            // rows.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the MIQMethodOfProtection DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteMIQMethodOfProtectionCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IConnectionMIQSpecification" /></param>
        public DeleteMIQMethodOfProtectionCommand(IConnectionMIQSpecification source) : base(source)
        {
            // Key-based form: @MIQMethodOfProtectionID is read from the specification passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IMIQMethodOfProtection _instance
        {
			get
			{
				// The cast assumes an IMIQMethodOfProtection source and throws for a specification
				// source.
				return (IMIQMethodOfProtection)this._source;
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
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.MIQMethodOfProtection"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Only the method-of-protection rows are deleted; the specification tables named by
			// the criteria properties are left in place.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
