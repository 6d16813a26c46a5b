using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
  /// <summary>
  /// A point on the heat up or cool down curves
  /// </summary>
  public class HeatUpCoolDownPoint : IHeatUpCoolDownPoint
  {
    #region properties

    /// <summary>
    /// Imperial temperature of the point
    /// </summary>
    public double TemperatureImperial { get; set; }


    /// <summary>
    /// Metric temperature of the point
    /// </summary>
    public double Temperature { get; set; }

    /// <summary>
    /// Time after heat up or cool down in hours
    /// </summary>
    public double Time { get; set; }

    /// <summary>
    /// Is this a phase change point?
    /// </summary>
    public bool IsPhaseChangePoint { get; set; }

    #endregion

    /// <summary>
    /// Textual representation of a heat up cool down point for debug purposes
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Shows only the metric Temperature, e.g. "80 degrees after 2.5 hours (not a phase change)".
      return this.Temperature + " degrees after " + this.Time + " hours (" + (this.IsPhaseChangePoint ? String.Empty : "not a ") + "phase change)" ;
    }
  }
}
