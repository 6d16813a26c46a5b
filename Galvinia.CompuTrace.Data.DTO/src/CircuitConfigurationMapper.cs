using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies only the ID and the name of a circuit configuration; no change-tracking flags are
    /// carried over.
    /// </summary>
    public class CircuitConfigurationMapper
        : CircuitConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitConfigurationMapper"/> class.
        /// </summary>
        public CircuitConfigurationMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitConfigurationMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public CircuitConfigurationMapper(ICircuitConfiguration source)
        {
            // A null source returns an object that still holds its base defaults.
            if (source == null) return;
            this.CircuitConfigurationID = source.CircuitConfigurationID;
            this.CircuitConfigurationName = source.CircuitConfigurationName;
        }
    }
}
