/*
 * Factory override that builds the panel domain aggregate by passing the view repository, circuit
 * repository and project id straight to a new PanelAggregate; each call creates a fresh aggregate.
 */
using Infrastructure.ProjectPanel.Factory;
using ProjectCircuitPanel.V3.DataModel;
using ProjectCircuitPanel.V3.DomainModel;
using System;

namespace Galvinia.Client.Main.Factories
{
    public class PanelFactory : PanelFactoryBase
    {
        public override IPanelAggregate CreatePanelDomain(IPanelViewRepository panelViewRepository, IPanelCircuitRepository panelCircuitRepository, Guid projectId)
        {
            return new PanelAggregate(
                panelViewRepository,
                panelCircuitRepository,
                projectId);
        }
    }
}
