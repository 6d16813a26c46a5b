using System;
using System.Collections.ObjectModel;

namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// Output totals for one heater set, built from the segments it covers.
    /// </summary>
    public interface IHeaterSetOutputDesign
    {
        ReadOnlyCollection<Segment> Segments { get; }

        string HeaterSetName { get; }
        /// <summary>
        /// Sum of all heater individual heater lengths
        /// </summary>
        double Length { get; }
        /// <summary>
        /// Sum of all heater individual heater operating watts
        /// </summary>
        double OperatingWatts { get; }
        /// <summary>
        /// Is the operating current for this heater set
        /// </summary>
        double OperatingCurrent { get; }
        /// <summary>
        /// Is the maximum current for all heaters
        /// </summary>
        double MaximumCurrent { get; }

        /// <summary>
        /// Nullable, so a missing value stays distinct from zero.
        /// </summary>
        Double? CurrentBOW { get; }

        Double? CurrentTOW { get; }
    }
}
