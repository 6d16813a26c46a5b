using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteUnit Command for the DeleteUnitCommand command.
	/// </summary>
	public class DeleteUnitCommand : DeleteCommand<Unit>
    {
		/// <summary>
		/// No WHERE is included here; every constructor appends one.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [Unit] ";

		private string _whereHeatSink = " WHERE HeatSink.UnitID = @UnitID";
		private string _whereInsulationType = " WHERE InsulationType.UnitID = @UnitID";
		private string _wherePipeType = " WHERE PipeType.UnitID = @UnitID";
		private string _whereProcessFluid = " WHERE ProcessFluid.UnitID = @UnitID";
		private string _whereProject = " WHERE Project.UnitID = @UnitID";
		/// <summary>
		/// This one matches DefaultUnitID, not UnitID, because that is the column name in
		/// UserSettings.
		/// </summary>
		private string _whereUserSettings = " WHERE UserSettings.DefaultUnitID = @UnitID";
		private string whereSql = "WHERE [Unit].[UnitID] = @UnitID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper Unit and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteUnitCommand(IUnit source, string criteria) 
			: base(source) 
        {
			// Every criteria-taking constructor performs this check. An empty filter would leave
			// an unfiltered DELETE that empties the Unit table.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Unit DeleteCommand.");
            }

			// The criteria must be a complete WHERE clause, since the text is appended without
			// change.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteUnitCommand(IHeatSink parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Unit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteUnitCommand(IInsulationType parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Unit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteUnitCommand(IProcessFluid parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Unit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteUnitCommand(IProject parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Unit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent.
		/// </summary>
		public DeleteUnitCommand(IProject source) 
			: base(source) 
        {
			// The delete is limited to the single Unit row keyed by @UnitID.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the Unit DataType instance.
		/// </summary>
		private IUnit _instance
        {
            // The cast throws unless _source implements IUnit.
            get { return (IUnit) this._source; }
        }

		#region "Extended Properties"
		/// <summary>
		/// Where criteria for the relationship between Unit and HeatSink.
		/// Default criteria is "WHERE HeatSink.UnitID = @UnitID"
		/// </summary>
		public virtual string HeatSinkCriteria
        {
            // These relationship criteria are plain settable strings. No validation happens on
            // set, so any value, including null, is stored as is.
            get { return _whereHeatSink; }
            set { _whereHeatSink = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Unit and InsulationType.
		/// Default criteria is "WHERE InsulationType.UnitID = @UnitID"
		/// </summary>
		public virtual string InsulationTypeCriteria
        {
            get { return _whereInsulationType; }
            set { _whereInsulationType = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Unit and PipeType.
		/// Default criteria is "WHERE PipeType.UnitID = @UnitID"
		/// </summary>
		public virtual string PipeTypeCriteria
        {
            get { return _wherePipeType; }
            set { _wherePipeType = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Unit and ProcessFluid.
		/// Default criteria is "WHERE ProcessFluid.UnitID = @UnitID"
		/// </summary>
		public virtual string ProcessFluidCriteria
        {
            get { return _whereProcessFluid; }
            set { _whereProcessFluid = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Unit and Project.
		/// Default criteria is "WHERE Project.UnitID = @UnitID"
		/// </summary>
		public virtual string ProjectCriteria
        {
            get { return _whereProject; }
            set { _whereProject = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Unit and UserSettings.
		/// Default criteria is "WHERE UserSettings.DefaultUnitID = @UnitID"
		/// </summary>
		public virtual string UserSettingsCriteria
        {
            // The default targets DefaultUnitID, so a replacement clause must keep the same
            // @UnitID parameter name if it is bound the same way.
            get { return _whereUserSettings; }
            set { _whereUserSettings = value; }
        }
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the Unit Data Object.
		/// Internally the <see cref="base.Execute">base.Execute</see> method is called.
		/// </summary>
		/// <param name="connection">Connection to the data source.</param>
		/// <param name="dbTransaction">Open transaction that the delete will be request on.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
        }
		#endregion

	}
}
