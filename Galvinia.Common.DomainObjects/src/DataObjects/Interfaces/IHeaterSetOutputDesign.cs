/*
 * Read-only results for one heater set: its segments, name, length, watts and currents; the BOW
 * and TOW currents are nullable, unlike the others.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IHeaterSetOutputDesign
    {
        System.Collections.ObjectModel.ReadOnlyCollection<Segment> Segments { get; }

        string HeaterSetName { get; }

        double Length { get; }

        double OperatingWatts { get; }

        double OperatingCurrent { get; }

        double MaximumCurrent { get; }

        double? CurrentBOW { get; }

        double? CurrentTOW { get; }
    }
}
