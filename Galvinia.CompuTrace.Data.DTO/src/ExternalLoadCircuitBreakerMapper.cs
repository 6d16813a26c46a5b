/*
 * Maps a domain link between an external-load circuit and a breaker onto the API transfer object,
 * copying the three keys and the change-tracking flags after AddTypeIDValue receives the source.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ExternalLoadCircuitBreakerMapper : ExternalLoadCircuitBreaker
    {
        public ExternalLoadCircuitBreakerMapper() : base()
        {

        }

        public ExternalLoadCircuitBreakerMapper(IExternalLoadCircuitBreaker source)
        {
            // Returns early on null, leaving all properties at their defaults.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.ExternalLoadCircuitBreakerID = source.ExternalLoadCircuitBreakerID;
            this.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            this.BreakerID = source.BreakerID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
