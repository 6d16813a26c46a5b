/*
 * Deletes TClassCompatibility rows through the DeleteCommand base. Constructors store either
 * caller criteria or the fixed key filter in _executeSql, and Delete runs that statement on the
 * caller's connection and transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteTClassCompatibilityCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.TClassCompatibility>
    {
			private ITClassCompatibility _instance => (ITClassCompatibility)this._source;

			private string _whereCablePartTClassCompatibility = " WHERE CablePartTClassCompatibility.TClassCompatibilityID = @TClassCompatibilityID";

			public virtual string CablePartTClassCompatibilityCriteria { get { return _whereCablePartTClassCompatibility; } set { _whereCablePartTClassCompatibility = value; } }

			private readonly string deleteSql = 
			@"
				DELETE FROM [TClassCompatibility] ";

			private readonly string whereSql = "WHERE [TClassCompatibility].[TClassCompatibilityID] = @TClassCompatibilityID";

        public DeleteTClassCompatibilityCommand(ITClassCompatibility source, string criteria)
            : base(source)
        {
            // Null or empty criteria throw InvalidOperationException; whitespace-only criteria
            // pass and are appended after one space.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the TClassCompatibility DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// Class and TClass overloads give the base the related object; the criteria decide which
        /// rows go.
        /// </summary>
        public DeleteTClassCompatibilityCommand(IElectricalStandardsClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the TClassCompatibility DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteTClassCompatibilityCommand(ITClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the TClassCompatibility DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteTClassCompatibilityCommand(Galvinia.CompuTrace.Data.DTO.Interface.ITClassCompatibility source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	/// <summary>
    	/// Runs only this table's statement; no related rows are removed here.
    	/// </summary>
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
