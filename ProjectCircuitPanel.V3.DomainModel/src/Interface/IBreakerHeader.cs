/*
 * Declares a contract for an object exposing a settable text Header.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IBreakerHeader
    {
        string Header { get; set; }
    }
}
