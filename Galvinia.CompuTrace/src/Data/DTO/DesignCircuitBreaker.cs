/*
 * Holds one link between a design circuit and a breaker as three Guids: the link's own key, the
 * design circuit key and the breaker key. The copy constructor copies the three values from an
 * IDesignCircuitBreaker, and the class has no lists or references.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;

    #region [ Class: DesignCircuitBreaker ]

    public class DesignCircuitBreaker : DomainKeyEntity, IDesignCircuitBreaker, INullableGuid
    {
        #region [ Constructor ]

        public DesignCircuitBreaker()
        {
        }

        public DesignCircuitBreaker(IDesignCircuitBreaker source)
        {
            // With a null source all three Guids keep their default value.
            if (source == null)
                return;

            DesignCircuitBreakerID = source.DesignCircuitBreakerID;
            DesignCircuitID = source.DesignCircuitID;
            BreakerID = source.BreakerID;
        }
        #endregion [ Constructor ]


        #region [ Property: DesignCircuitBreakerID ]

        /// <summary>
        /// Every property here is a Guid, which cannot be null, so [Required] never fails for any
        /// of them.
        /// </summary>
        [Required]
        public virtual Guid DesignCircuitBreakerID { get; set; }

        #endregion [ Property: DesignCircuitBreakerID ]

        #region [ Property: DesignCircuitID ]

        [Required]
        public virtual Guid DesignCircuitID { get; set; }

        #endregion [ Property: DesignCircuitID ]

        #region [ Property: BreakerID ]

        /// <summary>
        /// Only the breaker's key is stored. This class has no reference property for loading the
        /// breaker itself.
        /// </summary>
        [Required]
        public virtual Guid BreakerID { get; set; }

        #endregion [ Property: BreakerID ]
    }

    #endregion [ Class: DesignCircuitBreaker ]
}
