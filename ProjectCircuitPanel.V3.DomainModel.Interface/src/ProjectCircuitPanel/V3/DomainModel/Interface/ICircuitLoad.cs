/*
 * A circuit grouping several loads as one ILoad; AssignBreakerName takes DataModel.ICircuitLoad
 * items, a separate type of the same name, plus a load item ID.
 */
using System;
using System.Collections.Generic;
using Domain.ProjectCircuit.Panel;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface ICircuitLoad : ILoad
    {
        IList<ILoad> Loads { get; set; }
        string CircuitName { get; set; }
        bool AllHeaterSetsOnSingleBreaker { get; set; }
        int BreakerSize { get; set; }
        int BreakerTypeID { get; set; }
        void AssignBreakerName(IEnumerable<DataModel.ICircuitLoad> circuitLoads, Guid loadItemID);
    }
}
