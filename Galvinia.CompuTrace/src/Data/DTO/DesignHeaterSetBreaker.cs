/*
 * Holds one link between a design heater set and a breaker as three Guids: the link's own key, the
 * heater set key and the breaker key. The copy constructor copies those three values from an
 * IDesignHeaterSetBreaker, and the class has no navigation properties.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;

    #region [ Class: DesignHeaterSetBreaker ]

    public class DesignHeaterSetBreaker : DomainKeyEntity, IDesignHeaterSetBreaker, INullableGuid
    {
        #region [ Constructor ]

        public DesignHeaterSetBreaker()
        {
        }

        public DesignHeaterSetBreaker(IDesignHeaterSetBreaker source)
        {
            // Returning early leaves all three Guids at their default value.
            if (source == null)
                return;

            DesignHeaterSetBreakerID = source.DesignHeaterSetBreakerID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            BreakerID = source.BreakerID;
        }
        #endregion [ Constructor ]


        #region [ Property: DesignHeaterSetBreakerID ]

        /// <summary>
        /// A Guid cannot be null, so [Required] accepts any value for this property and for the two
        /// that follow.
        /// </summary>
        [Required]
        public virtual Guid DesignHeaterSetBreakerID { get; set; }

        #endregion [ Property: DesignHeaterSetBreakerID ]

        #region [ Property: DesignHeaterSetID ]

        [Required]
        public virtual Guid DesignHeaterSetID { get; set; }

        #endregion [ Property: DesignHeaterSetID ]

        #region [ Property: BreakerID ]

        /// <summary>
        /// Only the breaker key is stored here. No breaker object travels with this record.
        /// </summary>
        [Required]
        public virtual Guid BreakerID { get; set; }

        #endregion [ Property: BreakerID ]
    }

    #endregion [ Class: DesignHeaterSetBreaker ]
}
