/*
 * One point of a heat-up or cool-down curve: temperature, time and phase-change flag.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IHeatUpCoolDownPoint
    {
        double Temperature { get; set; }

        double Time { get; set; }

        bool IsPhaseChangePoint { get; set; }
    }
}
