/*
 * Holds one settable temperature-and-time point, with a flag marking a phase-change point.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IHeatUpCoolDownPoint
    {
        Double Temperature { get; set; }
        Double Time { get; set; }
        Boolean IsPhaseChangePoint { get; set; }
    }
}
