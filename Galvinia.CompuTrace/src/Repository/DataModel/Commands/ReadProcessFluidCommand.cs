/*
 * Reads ProcessFluid rows, either for one project or under caller criteria. It then attaches to
 * each fluid the circuits that reference it and the fluid's owners, one child table per pass. The
 * constructor fixes the parent SQL in _executeSql, and the two criteria properties give the WHERE
 * text passed with each fluid to the child commands. Get and Load read parents the same way and
 * differ only in whether children go through the child's Get or Load, all on the caller's
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads ProcessFluid rows and attaches the circuits that use each fluid, plus the fluid's
    /// owners.
    /// </summary>
    public class ReadProcessFluidCommand : ReadCommand<ProcessFluid>
    {
        #region Constructors
        /// <summary>
        /// The criteria are appended after FROM unchanged and must contain their own WHERE. Null
        /// and "" throw.
        /// </summary>
        public ReadProcessFluidCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProcessFluid ReadCommand.");
            }
            // Caller criteria take the place of whereSql, so the ProjectID filter applies only
            // when the one-argument constructor is used.
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProcessFluidCommand(IProject source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IProcessFluid _instance
        {
            get { return (IProcessFluid)_source; }
        }
        /// <summary>
        /// Circuits are matched on their own ProcessFluidID column, so a fluid collects each
        /// circuit whose ProcessFluidID points at it.
        /// </summary>
        private string _whereCircuit = " WHERE Circuit.ProcessFluidID = @ProcessFluidID";
        public virtual string CircuitCriteria
        {
            get { return this._whereCircuit; }
            set { this._whereCircuit = value; }
        }
        private string _whereProcessFluidOwner = " WHERE ProcessFluidOwner.ProcessFluidID = @ProcessFluidID";
        public virtual string ProcessFluidOwnerCriteria
        {
            get { return this._whereProcessFluidOwner; }
            set { this._whereProcessFluidOwner = value; }
        }
        /// <summary>
        /// ParentProcessFluidID and Promoted are read as plain columns; no hierarchy is walked or
        /// resolved here.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ProcessFluidID], [ProcessFluidName], [Description], [MeltingPoint], [Density], [SpecificHeat], [HeatOfFusion], [HeatOfVaporization], [BoilingPoint], [MaxTemp], [UserDefined], [LastModified], [UnitID], [DisplayName], [ParentProcessFluidID], [Promoted], [ProjectID]
                FROM [ProcessFluid]
                ";
        private readonly string whereSql = @"
                WHERE [ProcessFluid].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        /// <summary>
        /// Fluids are read first, then two child queries run per fluid. For example, 3 fluids cost
        /// 1 + 2×3 = 7 queries.
        /// </summary>
        public virtual IEnumerable<ProcessFluid> Get(SqlConnection connection)
        {
            // ToList gives a fixed list for the ForEach passes. When no fluids are found, no child
            // query runs and an empty list is returned.
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.Circuits.AddRange(
                 new ReadCircuitCommand(i, CircuitCriteria)
                                                 .Get(connection)));
            // This pass starts only after circuits are loaded for every fluid. AddRange appends,
            // so owners are added to whatever the collection already held.
            result.ForEach(i => i.ProcessFluidOwners.AddRange(
                 new ReadProcessFluidOwnerCommand(i, ProcessFluidOwnerCriteria)
                                                 .Get(connection)));
            return result;
        }

        /// <summary>
        /// This matches Get, but the children are read through each child command's Load.
        /// </summary>
        public virtual IEnumerable<ProcessFluid> Load(SqlConnection connection)
        {
            // Only the child calls switch to Load; parents still come from base.Get.
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.Circuits.AddRange(
                   new ReadCircuitCommand(i, CircuitCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.ProcessFluidOwners.AddRange(
                   new ReadProcessFluidOwnerCommand(i, ProcessFluidOwnerCriteria)
                                                   .Load(connection)));
            return result;
        }
        #endregion
    }
}
