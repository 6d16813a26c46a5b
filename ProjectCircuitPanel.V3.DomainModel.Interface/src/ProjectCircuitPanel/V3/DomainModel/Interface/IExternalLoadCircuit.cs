/*
 * Identifies an external load circuit by a single GUID only.
 */
using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IExternalLoadCircuit
    {
        Guid ExternalLoadCircuitID { get; set; }
    }
}
