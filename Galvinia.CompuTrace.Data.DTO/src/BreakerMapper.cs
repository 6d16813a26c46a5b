/*
 * Copies an IBreaker domain object into a Breaker data object. Scalar fields and change flags are
 * assigned directly, then each linked breaker collection is wrapped item by item in its own
 * mapper.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BreakerMapper : Breaker
    {
        public BreakerMapper()
        {
        }

        public BreakerMapper(Domain.Interface.IBreaker source)
        {
            // A null source leaves the object as the parameterless constructor would.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            BreakerID = source.BreakerID;
            PanelID = source.PanelID;
            BreakerNumber = source.BreakerNumber;
            ControlPoint = source.ControlPoint;
            BreakerPhaseTypeID = source.BreakerPhaseTypeID;
            SpaceNumber = source.SpaceNumber;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;

            // Select is lazy, so the child mappers are built only when AddRangeToList enumerates
            // them.
            AddRangeToList(source?.DesignCircuitBreakers?.Select(src => new DesignCircuitBreakerMapper(src)), DesignCircuitBreakers);
            AddRangeToList(source?.DesignHeaterSetBreakers?.Select(src => new DesignHeaterSetBreakerMapper(src)), DesignHeaterSetBreakers);
            AddRangeToList(source?.ExternalLoadCircuitBreakers?.Select(src => new ExternalLoadCircuitBreakerMapper(src)), ExternalLoadCircuitBreakers);
        }
    }
}
