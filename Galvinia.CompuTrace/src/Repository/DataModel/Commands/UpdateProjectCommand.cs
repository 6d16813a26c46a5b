/*
 * Updates the Project row, either writing every listed column with the statement built at
 * construction or only the columns named by the caller. Either way the SQL is kept in _executeSql
 * and sent by the inherited Execute. SaveProjectCommand derives from this class and relies on this
 * setup for its own update step.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Typed update command for Project; SaveProjectCommand builds its save logic on top of it.
    /// </summary>
    public class UpdateProjectCommand : UpdateCommand<Galvinia.CompuTrace.Data.DTO.Project>
    {

        #region Query Text

        /// <summary>
        /// Writes every listed project column for the row whose ProjectID matches the source.
        /// </summary>
        private readonly string updateSql = @"
            UPDATE [Project] SET [ProjectName] = @ProjectName, [ProjectNumber] = @ProjectNumber, [LastModified] = @LastModified, [JobNumber] = @JobNumber, [Customer] = @Customer, [Location] = @Location, [SBU] = @SBU, [ProjectManager] = @ProjectManager, [Designer] = @Designer, [PurchaseOrder] = @PurchaseOrder, [POAmount] = @POAmount, [DateEntered] = @DateEntered, [DateDue] = @DateDue, [ForCustomer] = @ForCustomer, [ForLocation] = @ForLocation, [ByCustomer] = @ByCustomer, [ByLocation] = @ByLocation, [Remarks] = @Remarks, [UnitID] = @UnitID, [WarningLabelInterval] = @WarningLabelInterval, [MaxSpiralRatio] = @MaxSpiralRatio, [CircumferentialFixingTapeID] = @CircumferentialFixingTapeID, [AluminumTapeID] = @AluminumTapeID, [DefaultTerminationAllowance] = @DefaultTerminationAllowance, [ElectricalStandardsAgencyID] = @ElectricalStandardsAgencyID, [CultureID] = @CultureID, [HeatSinkAllocationPerPass] = @HeatSinkAllocationPerPass, [DefaultConstructionAllowance] = @DefaultConstructionAllowance  WHERE Project.ProjectID = @ProjectID
            ";

        /// <summary>
        /// Key filter appended to the partial statement built from updated property names.
        /// </summary>
        private readonly string whereSql = @"
        	   WHERE [Project].[ProjectID] = @ProjectID
            ";

        #endregion

        #region Constructor

        #region General Constructor
        public UpdateProjectCommand(Galvinia.CompuTrace.Data.DTO.Interface.IProject source)
            : base(source)
        {            
            // Table name kept for the base class.
            _tableName = "[Project]";
            // The trimmed full UPDATE becomes the default statement for Execute.
            _executeSql = updateSql.Trim() ?? "";
        }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IProject _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IProject)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the current _executeSql; this is the full statement unless the overload below
        /// replaced it.
        /// </summary>
        public virtual void Update(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        /// <summary>
        /// Replaces the stored statement with a SET clause for the named properties plus the
        /// ProjectID filter, then runs it.
        /// </summary>
        public virtual void Update(IEnumerable<string> updatedPropertyNames, System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            // create temporary update sql only for this update
            _executeSql = GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            // The narrowed statement remains in _executeSql for any later Execute on this
            // instance.
            this.Execute(connection, dbTransaction);
        }

        #endregion

    }
}
