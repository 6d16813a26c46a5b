/*
 * Reads Panel rows for one project or under caller-supplied criteria. It then makes one pass per
 * child table, appending every panel's breakers first and then its owners. The SQL is chosen in a
 * constructor and kept in _executeSql. BreakerCriteria and PanelOwnerCriteria supply the filter
 * text each child command receives along with its parent panel. Get and Load share the parent read
 * and the caller's connection, and differ only in which child method they call.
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
    /// Reads Panel rows and attaches each panel's breakers and owners.
    /// </summary>
    public class ReadPanelCommand : ReadCommand<Panel>
    {
        #region Constructors
        /// <summary>
        /// The criteria follow the FROM clause as written and must bring their own WHERE. Null and
        /// "" throw.
        /// </summary>
        public ReadPanelCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Panel ReadCommand.");
            }
            // Criteria replace whereSql rather than adding to it, so a caller filter without a
            // ProjectID condition can return panels from any project.
            _executeSql = selectSql + " " + criteria;
        }
        public ReadPanelCommand(IProject source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IPanel _instance
        {
            get { return (IPanel)_source; }
        }
        private string _whereBreaker = " WHERE Breaker.PanelID = @PanelID";
        public virtual string BreakerCriteria
        {
            get { return this._whereBreaker; }
            set { this._whereBreaker = value; }
        }
        private string _wherePanelOwner = " WHERE PanelOwner.PanelID = @PanelID";
        public virtual string PanelOwnerCriteria
        {
            get { return this._wherePanelOwner; }
            set { this._wherePanelOwner = value; }
        }
        private readonly string selectSql = @"
                SELECT [PanelID], [ProjectID], [PanelName], [LastModified], [PanelControllerTypeID], [TransformerSize], [MainBreakerSize]
                FROM [Panel]
                ";
        private readonly string whereSql = @"
                WHERE [Panel].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        /// <summary>
        /// Parents are materialised first, then two child queries run per panel. For example, 4
        /// panels cost 1 + 2×4 = 9 queries.
        /// </summary>
        public virtual IEnumerable<Panel> Get(SqlConnection connection)
        {
            // Materialising the list lets the ForEach passes and the caller share one set of Panel
            // objects. An empty result runs no child queries.
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.Breakers.AddRange(
                 new ReadBreakerCommand(i, BreakerCriteria)
                                                 .Get(connection)));
            // Owners are read only after breakers for all panels are done, and AddRange appends to
            // any entries already present.
            result.ForEach(i => i.PanelOwners.AddRange(
                 new ReadPanelOwnerCommand(i, PanelOwnerCriteria)
                                                 .Get(connection)));
            return result;
        }

        /// <summary>
        /// This matches Get, but the children are read through each child command's Load.
        /// </summary>
        public virtual IEnumerable<Panel> Load(SqlConnection connection)
        {
            // Parents are still read through base.Get; Load changes only the child calls.
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.Breakers.AddRange(
                   new ReadBreakerCommand(i, BreakerCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.PanelOwners.AddRange(
                   new ReadPanelOwnerCommand(i, PanelOwnerCriteria)
                                                   .Load(connection)));
            return result;
        }
        #endregion
    }
}
