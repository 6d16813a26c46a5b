using System;
using Galvinia.Common.DomainObjects.DataObjects;
namespace Galvinia.Client.Model
{
  /// <summary>
  /// Allows data transfer back to the form regarding any updates that were done.
  /// </summary>
  public class CircuitDesignedEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets the designed circuit.
    /// </summary>
    /// <value>The designed circuit.</value>
    public Circuit Circuit { get; set; }

    /// <summary>
    /// The circuit is stored as given, and the setter is public so handlers can replace it.
    /// </summary>
    public CircuitDesignedEventArgs(Circuit circuit)
    {
      Circuit = circuit;
    }
  }

  /// <summary>
  /// Allows data transfer back to the form regarding any updates that were done.
  /// </summary>
  public class DomainCircuitDesignedEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets the designed circuit.
    /// </summary>
    /// <value>The designed circuit.</value>
    public Circuit Circuit { get; set; }

    /// <summary>
    /// Has the same shape as CircuitDesignedEventArgs; it is a separate type so the two events can
    /// be told apart.
    /// </summary>
    public DomainCircuitDesignedEventArgs(Circuit circuit)
    {
      Circuit = circuit;
    }
  }
}
