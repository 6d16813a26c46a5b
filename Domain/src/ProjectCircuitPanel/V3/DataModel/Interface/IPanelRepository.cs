/*
 * Pairs a settable sequence of panels with an optional project key. The contract does not tie the
 * two together.
 */
using Domain.ProjectCircuit.Panel;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DataModel.Interface
{
    public interface IPanelRepository
    {
        System.Collections.Generic.IEnumerable<Domain.ProjectCircuit.Panel.Panel> Panels { get; set; }
        Guid? ProjectID { get; set; }
    }
}
