/*
 * Copies an IDesignHeaterSetBreaker domain object, which holds a design heater set ID and a
 * breaker ID, into a DesignHeaterSetBreaker data object. BreakerMapper builds one of these for
 * each of a breaker's design heater set breakers.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignHeaterSetBreakerMapper : DesignHeaterSetBreaker
    {
        public DesignHeaterSetBreakerMapper()
        {
        }

        public DesignHeaterSetBreakerMapper(Domain.Interface.IDesignHeaterSetBreaker source)
        {
            // A null source returns with no field copied.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            DesignHeaterSetBreakerID = source.DesignHeaterSetBreakerID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            BreakerID = source.BreakerID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
