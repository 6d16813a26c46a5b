/*
 * Describes an electrical panel with its project, owner and controller type, its breakers,
 * optional main breaker and transformer sizes, and a last-modified timestamp.
 */
using System;
using System.Collections.Generic;

namespace Domain.ProjectCircuit.Panel
{
    public interface IPanel
    {
        ICollection<Breaker> Breakers { get; set; }
        DateTime LastModified { get; set; }
        Double? MainBreakerSize { get; set; }
        PanelControllerType PanelControllerType { get; set; }
        Int32? PanelControllerTypeID { get; set; }
        Guid PanelID { get; set; }
        String PanelName { get; set; }
        PanelOwner PanelOwner { get; set; }
        Project Project { get; set; }
        Guid ProjectID { get; set; }
        Double? TransformerSize { get; set; }
    }
}
