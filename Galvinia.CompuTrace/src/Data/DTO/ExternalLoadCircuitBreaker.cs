/*
 * Links one breaker to one external load circuit by holding the two IDs plus its own key, and
 * carries no navigation objects.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ExternalLoadCircuitBreaker : DomainKeyEntity, IExternalLoadCircuitBreaker, INullableGuid
    {
        public ExternalLoadCircuitBreaker()
        {
        }

        /// <summary>
        /// Copies all three IDs from any implementation; a null source leaves them as Guid.Empty.
        /// </summary>
        public ExternalLoadCircuitBreaker(IExternalLoadCircuitBreaker source)
        {
            if (source == null)
            {
                return;
            }

            this.ExternalLoadCircuitBreakerID = source.ExternalLoadCircuitBreakerID;
            this.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            this.BreakerID = source.BreakerID;
        }

        /// <summary>
        /// Required cannot reject Guid.Empty here, so an unset key still passes validation.
        /// </summary>
        [Required]
        public virtual Guid ExternalLoadCircuitBreakerID { get; set; }

        [Required]
        public virtual Guid ExternalLoadCircuitID { get; set; }

        [Required]
        public virtual Guid BreakerID { get; set; }
    }
}
