using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Provides information about the segment design.
    /// </summary>
    public class SegmentOutputDesign
    {
        /// <summary>
        /// Calculations stays null until a caller assigns it.
        /// </summary>
        public SegmentOutputDesign()
        {
        }

        public Calculations Calculations { get; set; }
    }
}
