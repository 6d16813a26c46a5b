/*
 * A designed heater set: its IDs, name, length, operating watts, operating and maximum currents,
 * CurrentBOW and CurrentTOW, and a breaker number held as a string.
 */
using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IDesignHeaterSet
    {
        Guid DesignHeaterSetID { get; set; }
        Guid DesignConnectionID { get; set; }
        string HeaterSetName { get; set; }
        double Length { get; set; }
        double OperatingWatts { get; set; }
        double OperatingCurrent { get; set; }
        double MaximumCurrent { get; set; }
        double CurrentBOW { get; set; }
        double CurrentTOW { get; set; }
        string BreakerNumber { get; set; }
    }
}
