using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies only the ID and the name of a circuit breaker type; this lookup carries no
    /// change-tracking state.
    /// </summary>
    public class CircuitBreakerTypeMapper
        : CircuitBreakerType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitBreakerTypeMapper"/> class.
        /// </summary>
        public CircuitBreakerTypeMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitBreakerTypeMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public CircuitBreakerTypeMapper(ICircuitBreakerType source)
        {
            // With no source, the ID and the name keep their defaults.
            if (source == null) return;
            this.CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            this.CircuitBreakerTypeName = source.CircuitBreakerTypeName;
        }
    }
}
