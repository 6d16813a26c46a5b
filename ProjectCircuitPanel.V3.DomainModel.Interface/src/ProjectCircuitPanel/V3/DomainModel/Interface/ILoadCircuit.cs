/*
 * Pairs one circuit with a list of loads.
 */
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface ILoadCircuit
    {
        ICircuit Circuit { get; set; }
        IList<ILoad> Loads { get; set; }
    }
}
