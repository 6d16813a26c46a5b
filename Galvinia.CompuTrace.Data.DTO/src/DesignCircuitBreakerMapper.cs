/*
 * Copies an IDesignCircuitBreaker domain object, which holds a design circuit ID and a breaker ID,
 * into a DesignCircuitBreaker data object. BreakerMapper builds one of these for each of a
 * breaker's design circuit breakers.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignCircuitBreakerMapper : DesignCircuitBreaker
    {
        public DesignCircuitBreakerMapper()
        {
        }

        public DesignCircuitBreakerMapper(Domain.Interface.IDesignCircuitBreaker source)
        {
            // A null source returns with nothing copied.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            DesignCircuitBreakerID = source.DesignCircuitBreakerID;
            DesignCircuitID = source.DesignCircuitID;
            BreakerID = source.BreakerID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
