/*
 * Supplies default repository construction for panel factories and leaves building the domain
 * aggregate to subclasses, which receive both repository kinds plus a project id.
 */
using ProjectCircuitPanel.V3.DataModel;
using ProjectCircuitPanel.V3.DomainModel;
using System;

namespace Infrastructure.ProjectPanel.Factory
{
    public abstract class PanelFactoryBase : IPanelFactory
    {
        public abstract IPanelAggregate CreatePanelDomain(IPanelViewRepository panelViewRepository, IPanelCircuitRepository panelCircuitRepository, Guid projectId);
       

        /// <summary>
        /// Overridable; by default the circuit repository is bound to the given connection string.
        /// </summary>
        public virtual IPanelCircuitRepository CreateCircuitRepository(string connectionString)
        {
            return new PanelViewCircuitRepository(connectionString);
        }

        /// <summary>
        /// Returns the breaker-based view repository type as the default.
        /// </summary>
        public virtual IPanelViewRepository CreatePanelRepository(string connectionString)
        {
            return new PanelViewBreakerRepository(connectionString);
        }
    }
}
