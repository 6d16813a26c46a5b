using System;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// Kept only so existing references still compile. New code should use the enum in
    /// Galvinia.Common.Base.
    /// </summary>
    [Obsolete("Moved this to Galvinia.Common.Base  Use it from there instead.")]
    public enum CompuTraceEntityType
  {
    Undefined,
    Project,
    Circuit,
    Connection,
    ConnectionComponent,
    ConnectionMIQSpecification,
    Segment,
    ExternalLoad
  }
}
