/*
 * Links one Breaker to one ExternalLoadCircuit by three Guid keys. For the electrical breaker
 * interface it exposes the circuit's breaker size, maximum current, name and active state, and ID
 * comes from ExternalLoadCircuitBreakerID. A model-built object gets only the three IDs.
 * Navigation objects are attached afterwards, either through the public setters, which raise
 * change events and make the other side point back here, or through the internal Set methods,
 * which assign the field alone. The derived members read through ExternalLoadCircuit, so it must
 * be attached before they are used.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// External Load Circuit BreakerDomain Object
    /// </summary>
    public partial class ExternalLoadCircuitBreaker : DataObjectsPropertyEvents<ExternalLoadCircuitBreaker>, IElectricalCircuitBreakerEntity, IKeyEntity<Guid>
    {
        public static ExternalLoadCircuitBreaker CreateFromModel(ExternalLoadCircuitBreakerModel other)
        {
            // A null model yields null rather than an empty object, so callers mapping optional
            // models must handle a null result.
            return other is null ? null : new ExternalLoadCircuitBreaker(other);
        }

        private ExternalLoadCircuit _ExternalLoadCircuit;

        private Breaker _Breaker;

        #region Generated Members (Not Maintained)

        /// <summary>
        /// Default Ctor
        /// </summary>
        public ExternalLoadCircuitBreaker() {}

        public System.Guid BreakerID
        {
            get;
            set;
        }

        public System.Guid ExternalLoadCircuitID
        {
            get;
            set;
        }

        /// <summary>
        /// Primary key, also returned through ID.
        /// </summary>
        public System.Guid ExternalLoadCircuitBreakerID
        {
            get;
            set;
        }

        [Parent]
        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get
            {
                return this._ExternalLoadCircuit;
            }
            set
            {
                // Assigning the circuit that is already attached is ignored, so no events fire and
                // no back-reference is touched.
                ExternalLoadCircuit previousValue = this._ExternalLoadCircuit;
                if ((previousValue != value))
                {
                    this.OnExternalLoadCircuitChanging(value);
                    this.SendPropertyChanging();
                    // The field is cleared before the old circuit's ExternalLoadCircuitBreaker is
                    // reset to null, so anything that reads this property during that reset
                    // already sees no circuit.
                    if ((previousValue != null))
                    {
                        this._ExternalLoadCircuit = null;
                        previousValue.ExternalLoadCircuitBreaker = null;
                    }
                    this._ExternalLoadCircuit = value;
                    if ((value != null))
                    {
                        // One-to-one link: the new circuit's single breaker reference is pointed
                        // at this object, whereas Breaker below tracks its links in a collection.
                        value.ExternalLoadCircuitBreaker = this;
                    }
                    this.SendPropertyChanged("ExternalLoadCircuit");
                    this.OnExternalLoadCircuitChanged();
                }
            }
        }

        [Parent]
        public Breaker Breaker
        {
            get
            {
                return this._Breaker;
            }
            set
            {
                Breaker previousValue = this._Breaker;
                if (previousValue != value)
                {
                    this.OnBreakerChanging(value);
                    this.SendPropertyChanging();
                    // One-to-many link: this object is removed from the old breaker's
                    // ExternalLoadCircuitBreakers list and added to the new one's before the field
                    // is assigned, so the lists match the Breaker property.
                    if (previousValue != null)
                    {
                        this._Breaker = null;
                        previousValue.ExternalLoadCircuitBreakers.Remove(this);
                    }
                    if (value != null)
                    {
                        value.ExternalLoadCircuitBreakers.Add(this);
                    }
                    this._Breaker = value;
                    this.SendPropertyChanged("Breaker");
                    this.OnBreakerChanged();
                }
            }
        }
   
        public enum PropertyMembers { ExternalLoadCircuit, Breaker };
    #endregion
    
        /// <summary>
        /// Size of the breaker
        /// </summary>
        public int BreakerSize => ExternalLoadCircuit.CircuitBreakerSize ?? 0;
       
        /// <summary>
        /// Maximum current of the circuit
        /// </summary>
        public double? MaximumCurrent => ExternalLoadCircuit.MaxAmps;

        /// <summary>
        /// Name of the circuit
        /// </summary>
        public string ElectricalCircuitName => ExternalLoadCircuit.Name;
    
        /// <summary>
        /// Check if the circuit is active
        /// </summary>
        /// <returns></returns>
        public bool IsElectricalCircuitEntityActive() => !ExternalLoadCircuit.IsDeleted();

        /// <summary>
        /// Primary key
        /// </summary>
        public Guid ID => ExternalLoadCircuitBreakerID;

        #region Manual Members

        /// <summary>
        /// Copies only the three keys; Breaker and ExternalLoadCircuit stay null until attached, so
        /// the derived circuit members cannot be read yet.
        /// </summary>
        public ExternalLoadCircuitBreaker(ExternalLoadCircuitBreakerModel other)
        {
            BreakerID = other.BreakerID;
            ExternalLoadCircuitBreakerID = other.ExternalLoadCircuitBreakerID;
            ExternalLoadCircuitID = other.ExternalLoadCircuitID;
        }

		/// <summary>
		/// Unlike the Breaker setter, this raises no change events and does not add this object to
		/// the breaker's ExternalLoadCircuitBreakers list.
		/// </summary>
		internal void SetBreaker(Breaker breaker)
        {
            _Breaker = breaker;
		}

		/// <summary>
		/// Assigns the field only, without events and without setting the circuit's
		/// ExternalLoadCircuitBreaker back to this object.
		/// </summary>
		internal void SetExternalLoadCircuit(ExternalLoadCircuit externalLoadCircuit)
        {
            _ExternalLoadCircuit = externalLoadCircuit;
		}

		#endregion
	}
}
