/*
 * Generic repository over PanelCircuitLoad rows that meets IPanelCircuitRepository by recording
 * the connection string it was built from. One constructor opens a new PanelViewContext from a
 * string. The other takes an existing context and reads the string back from its connection.
 */
using System.Linq.Expressions;
using Core.Repository;
using Core.Repository.Interface;
using System.Data.Entity;

namespace ProjectCircuitPanel.V3.DataModel
{
    public class PanelViewCircuitRepository : global::Core.Repository.Repository<PanelCircuitLoad>, IPanelCircuitRepository
    {
        #region Interface members
        public string ConnectionString { get; set; }
        #endregion

        #region Repository members
        /// <summary>
        /// Null when the base was given a DbContext other than PanelViewContext.
        /// </summary>
        public PanelViewContext ViewContext { get { return this.Context as PanelViewContext; } }
        #endregion

        public PanelViewCircuitRepository(string connectionString)
            : base(new PanelViewContext(connectionString))
        {
            this.ConnectionString = connectionString;
        }

        public PanelViewCircuitRepository(DbContext context)
            : base(context)
        {
            this.ConnectionString = context.Database.Connection.ConnectionString;
        }
    }
}
