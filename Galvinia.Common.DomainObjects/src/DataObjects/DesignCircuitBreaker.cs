/*
 * Links a designed circuit to the breaker chosen for it. The model constructor copies three keys,
 * and the internal Set methods attach related objects without notifications. The DesignCircuit
 * setter works with DesignCircuit.DesignCircuitBreaker to keep a one-to-one link on both sides,
 * and the Breaker setter keeps the breaker's DesignCircuitBreakers list in step. Size, maximum
 * current, name and active state are read through the attached DesignCircuit and its Circuit.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class DesignCircuitBreaker : DataObjectsPropertyEvents<DesignCircuitBreaker>, ICircuitStatus, IElectricalCircuitBreakerEntity, IKeyEntity<Guid>
	{
		public static DesignCircuitBreaker CreateFromModel(DesignCircuitBreakerModel other)
		{
			if (other != null)
				return new DesignCircuitBreaker(other);

			return null;
		}

		/// <summary>
		/// The keys are auto-properties, so copying them raises no notifications.
		/// </summary>
		public DesignCircuitBreaker(DesignCircuitBreakerModel other)
		{
			this.BreakerID = other.BreakerID;
			this.DesignCircuitBreakerID = other.DesignCircuitBreakerID;
			this.DesignCircuitID = other.DesignCircuitID;
		}

		internal void SetBreaker(Breaker breaker)
		{
			this._Breaker = breaker;
		}

		internal void SetDesignCircuit(DesignCircuit designCircuit)
		{
			this._DesignCircuit = designCircuit;
		}

		#region Child Properties (public)
		public enum PropertyMembers
		{
			DesignCircuit,
			Breaker,
			DesignCircuitBreakerID
		}
		public Guid BreakerID { get; set; }

		public Guid DesignCircuitID { get; set; }

		public Guid DesignCircuitBreakerID { get; set; }
		#endregion

		#region Parent Properties (internal)
		private DesignCircuit _DesignCircuit;

		[Parent]
		public DesignCircuit DesignCircuit
		{
			get
			{
				return this._DesignCircuit;
			}
			set
			{
				DesignCircuit previousValue = this._DesignCircuit;
				if (previousValue != value)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// The field is cleared first, so the old design circuit's call back into
						// this setter sees no change and stops.
						this._DesignCircuit = null;
						previousValue.DesignCircuitBreaker = null;
					}
					this._DesignCircuit = value;
					if ((value != null))
					{
						value.DesignCircuitBreaker = this;
					}
					this.SendPropertyChanged("DesignCircuit");
				}
			}
		}
		private Breaker _Breaker;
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
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// Moves this entry from the old breaker's DesignCircuitBreakers list to
						// the new one's, so both lists reflect the current owner.
						this._Breaker = null;
						previousValue.DesignCircuitBreakers.Remove(this);
					}
					this._Breaker = value;
					if (value != null)
					{
						value.DesignCircuitBreakers.Add(this);
					}
					this.SendPropertyChanged("Breaker");
				}
			}
		}
		#endregion

		public ProjectCircuitStatus CircuitStatus { get; set; }

		public DesignCircuitBreaker() { }

		/// <summary>
		/// These members need both DesignCircuit and its Circuit attached.
		/// </summary>
		public int BreakerSize { get { return DesignCircuit.Circuit.CircuitBreakerSize; } }
		/// <summary>
		/// This is 0 when any connection of the circuit has no design yet.
		/// </summary>
		public double? MaximumCurrent { get { return DesignCircuit.CircuitMaximumCurrent; } }

		public string ElectricalCircuitName { get { return DesignCircuit.Circuit.CircuitName; } }
		public bool IsElectricalCircuitEntityActive() { return DesignCircuit.Circuit.IsDeleted() == false; }

		/// <summary>
		/// Unlike DesignCircuit, this ID is the object's own key.
		/// </summary>
		public Guid ID { get { return this.DesignCircuitBreakerID; } }
	}
}
