/*
 * Describes a heater set: its Guid, the Guid of the connection it belongs to, its name, length,
 * operating watts and currents, and a breaker number kept as a string.
 */
using System;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IDesignHeaterSet
    {
        Guid DesignHeaterSetID { get; set; }
        Guid DesignConnectionID { get; set; }
        string HeaterSetName { get; set; }
        double Length { get; set; }
        double OperatingWatts { get; set; }
        double OperatingCurrent { get; set; }
        double MaxiumumCurrent { get; set; }
        double CurrentBOW { get; set; }
        double CurrentTOW { get; set; }
        string BreakerNumber { get; set; }
    }
}
