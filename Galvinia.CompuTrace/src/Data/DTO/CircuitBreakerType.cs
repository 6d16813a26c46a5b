/*
 * Holds one circuit breaker type as an integer key and a name, plus the circuits that reference
 * it. The copy constructor copies the two values from an ICircuitBreakerType and then fills
 * Circuits through AddToList.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;

    #region [ Class: CircuitBreakerType ]

    public class CircuitBreakerType : DomainKeyEntity, ICircuitBreakerType, INullableGuid
    {
        #region [ Constructor ]

        public CircuitBreakerType()
        {
        }

        public CircuitBreakerType(ICircuitBreakerType source)
        {
            // A null source leaves the key at 0, the name null and Circuits as an empty list.
            if (source == null)
                return;

            CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            CircuitBreakerTypeName = source.CircuitBreakerTypeName;
            
            // Navigation
            Circuits = this.AddToList(source?.Circuits, Circuits);
        }
        #endregion [ Constructor ]


        #region [ Property: CircuitBreakerTypeID ]

        [Required]
        public virtual int CircuitBreakerTypeID { get; set; }

        #endregion [ Property: CircuitBreakerTypeID ]

        #region [ Property: CircuitBreakerTypeName ]

        /// <summary>
        /// Validation rejects a null, empty or whitespace name, as well as any name longer than 100
        /// characters.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string CircuitBreakerTypeName { get; set; }

        #endregion [ Property: CircuitBreakerTypeName ]


        #region [ ICollection Navigation Properties ]

        /// <summary>
        /// The initializer's empty list is what AddToList receives as its target during copying.
        /// </summary>
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        #endregion [ ICollection Navigation Properties ]
    }

    #endregion [ Class: CircuitBreakerType ]
}
