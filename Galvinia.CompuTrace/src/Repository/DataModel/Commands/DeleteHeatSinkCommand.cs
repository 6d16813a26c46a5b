/*
 * Deletes a HeatSink together with its owner and pipe-property rows. A constructor fixes the heat
 * sink's own DELETE in _executeSql; Delete first runs a child delete command for each item in the
 * instance's HeatSinkOwners and HeatSinkPipeProperties lists, then executes the heat sink's
 * statement. All of it runs on the caller's connection and transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteHeatSinkCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.HeatSink>
    {
			/// <summary>
			/// Typed view of _source that Delete needs for the child lists; the cast throws
			/// InvalidCastException if the source is another type.
			/// </summary>
			private IHeatSink _instance => (IHeatSink)this._source;

			private string _whereHeatSinkOwner = " WHERE HeatSinkOwner.HeatSinkID = @HeatSinkID";
			private string _whereHeatSinkPipeProperty = " WHERE HeatSinkPipeProperty.HeatSinkID = @HeatSinkID";

			/// <summary>
			/// Changing these before Delete changes the criteria each child command receives.
			/// </summary>
			public virtual string HeatSinkOwnerCriteria { get { return _whereHeatSinkOwner; } set { _whereHeatSinkOwner = value; } }
			public virtual string HeatSinkPipePropertyCriteria { get { return _whereHeatSinkPipeProperty; } set { _whereHeatSinkPipeProperty = value; } }

			private readonly string deleteSql = 
			@"
				DELETE FROM [HeatSink] ";

			private readonly string whereSql = "WHERE [HeatSink].[HeatSinkID] = @HeatSinkID";

        public DeleteHeatSinkCommand(IHeatSink source, string criteria)
            : base(source)
        {
            // Rejects null or empty criteria; the DELETE text, a space and the criteria otherwise
            // form the statement.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// Related-object overloads pass that object to the base; only the criteria choose the
        /// HeatSink rows.
        /// </summary>
        public DeleteHeatSinkCommand(IHeatSinkCableCalculation parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteHeatSinkCommand(IHeatSinkPipeProperty parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteHeatSinkCommand(IHeatSinkType parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteHeatSinkCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteHeatSinkCommand(IUnit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the HeatSink DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteHeatSinkCommand(Galvinia.CompuTrace.Data.DTO.Interface.IHeatSink source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			// Owners are deleted before pipe properties, and both before the heat sink itself; an
			// empty list does nothing, and an exception from a child stops the rest, including the
			// base Execute.
			_instance.HeatSinkOwners.ForEach(i => new DeleteHeatSinkOwnerCommand(i, HeatSinkOwnerCriteria).Delete(connection, dbTransaction));
			_instance.HeatSinkPipeProperties.ForEach(i => new DeleteHeatSinkPipePropertyCommand(i, HeatSinkPipePropertyCriteria).Delete(connection, dbTransaction));

			base.Execute(connection, dbTransaction);
		}
	}
}
