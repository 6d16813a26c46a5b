/*
 * Describes a breaker in a panel: its number, phase type, control point and space. It also holds
 * the owning panel and collections linking it to design circuits, heater sets and external loads.
 */
using System;
using System.Collections.Generic;

namespace Domain.ProjectCircuit.Panel
{
    public interface IBreaker
    {
        Guid BreakerID { get; set; }
        string BreakerNumber { get; set; }
        BreakerPhaseType BreakerPhaseType { get; set; }
        int? BreakerPhaseTypeID { get; set; }
        string ControlPoint { get; set; }
        ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        Panel Panel { get; set; }
        Guid PanelID { get; set; }
        int? SpaceNumber { get; set; }
    }
}
