using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
  /// <summary>
  /// Container for all output design information relating to a given heater set
  /// </summary>
  [System.Diagnostics.DebuggerDisplay("HeaterSetName: {HeaterSetName}")]
  public class HeaterSetOutputDesign : IHeaterSetOutputDesign
  {
    /// <summary>
    /// Name of the heater set associated with this design
    /// </summary>
    public string HeaterSetName { get; set; }

    /// <summary>
    /// Length
    /// </summary>
    public double Length { get; set; }
    
    /// <summary>
    /// Operating watts
    /// </summary>
    public double OperatingWatts { get; set; }

    /// <summary>
    /// Operating current amperes
    /// </summary>
    public double OperatingCurrent { get; set; }

    /// <summary>
    /// Maximum current amperes 
    /// </summary>
    public double MaximumCurrent { get; set; }

    /// <summary>
    /// Current BOW value
    /// </summary>
    public Double? CurrentBOW { get; set; }

    /// <summary>
    /// Current TOW value
    /// </summary>
    public Double? CurrentTOW { get; set; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="segments">Collection of segments</param>
    public HeaterSetOutputDesign(IEnumerable<Segment> segments)
    {
      // Copies the segments once, so later changes to the source sequence do not show up in
      // Segments.
      Segments = segments.ToList().AsReadOnly();
    }

    #region properties

    /// <summary>
    /// Collection of heater set segments
    /// </summary>
    public ReadOnlyCollection<Segment> Segments { get; private set; }

    #endregion
  }
}
