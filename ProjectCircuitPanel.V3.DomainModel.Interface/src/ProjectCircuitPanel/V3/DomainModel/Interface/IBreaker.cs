/*
 * One breaker in a panel: its IDs, names, pole count, space number, phase, size, message and
 * assigned loads. AssignLoad returns an IBreakerAssignment for the given load, and UnassignLoad
 * takes a load back off this breaker.
 */
using System;
using System.Collections.Generic;
using Domain.ProjectCircuit.Panel;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IBreaker
    {
        IList<ILoad> BreakerCircuitLoad { get; set; }
        Guid PanelID { get; set; }
        Guid BreakerID { get; set; }
        string Name { get; set; }
        string BreakerName { get; set; }
        /// <summary>
        /// maps to the panelware breaker name
        /// </summary>
        string Id { get; set; }
        string ControlPoint { get; set; }
        int NumberOfPoles { get; set; }
        int SpaceNumber { get; set; }
        IPhase Phase { get; set; }
        IBreakerAssignment AssignLoad(ILoad load);
        void UnassignLoad(ILoad load);
        string Message { get; set; }
        int AssignedBreakerSize { get; set; }
    }
}
