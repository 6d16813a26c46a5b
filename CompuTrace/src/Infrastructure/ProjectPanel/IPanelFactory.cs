/*
 * Defines a panel factory contract that creates circuit and view repositories separately.
 */
using ProjectCircuitPanel.V3.DataModel;
using ProjectCircuitPanel.V3.DomainModel;
using System;

namespace Infrastructure.ProjectPanel
{
    public interface IPanelFactory
    {
        IPanelCircuitRepository CreateCircuitRepository(string connectinString);

        IPanelViewRepository CreatePanelRepository(string connectinString);

        /// <summary>
        /// Takes both repositories already built, so callers create them first, then pass them in
        /// with the project id.
        /// </summary>
        IPanelAggregate CreatePanelDomain(IPanelViewRepository panelViewRepository, IPanelCircuitRepository panelCircuitRepository, Guid projectId);
    }
}
