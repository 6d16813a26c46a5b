using System;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	/// <summary>
	/// Chosen breaker for one heater set of a series design. Its size, name and active state are
	/// read through the heater set's circuit, so the heater set must be linked before they are used.
	/// </summary>
	public class DesignHeaterSetBreaker : DataObjectsPropertyEvents<DesignHeaterSetBreaker>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IElectricalCircuitBreakerEntity
	{
		public static DesignHeaterSetBreaker CreateFromModel(DesignHeaterSetBreakerModel other)
		{
			if (other != null)
				return new DesignHeaterSetBreaker(other);

			return null;
		}

		/// <summary>
		/// Ids are plain auto-properties; the heater set and breaker are linked later through
		/// SetDesignHeaterSet and SetBreaker.
		/// </summary>
		public DesignHeaterSetBreaker(DesignHeaterSetBreakerModel other)
		{
			this.BreakerID = other.BreakerID;
			this.DesignHeaterSetBreakerID = other.DesignHeaterSetBreakerID;
			this.DesignHeaterSetID = other.DesignHeaterSetID;
		}

		public DesignHeaterSetBreaker() { }

		internal void SetBreaker(Breaker breaker)
		{
			this._Breaker = breaker;
		}

		internal void SetDesignHeaterSet(DesignHeaterSet designHeaterSet)
		{
			this._DesignHeaterSet = designHeaterSet;
		}

		public enum PropertyMembers
		{
			DesignHeaterSet,
			Breaker,
			DesignHeaterSetBreakerID
		}

		public Guid BreakerID { get; set; }

		public Guid DesignHeaterSetID { get; set; }

		public Guid DesignHeaterSetBreakerID { get; set; }

		private DesignHeaterSet _DesignHeaterSet;

		[Parent]
		public DesignHeaterSet DesignHeaterSet
		{
			get
			{
				return this._DesignHeaterSet;
			}
			set
			{
				// Cleared before the old heater set's breaker is nulled, so the mutual setters end
				// after one round trip.
				DesignHeaterSet previousValue = this._DesignHeaterSet;
				if (previousValue != value)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DesignHeaterSet = null;
						previousValue.DesignHeaterSetBreaker = null;
					}
					this._DesignHeaterSet = value;
					if (value != null)
					{
						value.DesignHeaterSetBreaker = this;
					}
					this.SendPropertyChanged("DesignHeaterSet");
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
				// Moves this record between breakers' collections so each Breaker's
				// DesignHeaterSetBreakers always matches this reference.
				Breaker previousValue = this._Breaker;
				if (previousValue != value)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Breaker = null;
						previousValue.DesignHeaterSetBreakers.Remove(this);
					}
					this._Breaker = value;
					if (value != null)
					{
						value.DesignHeaterSetBreakers.Add(this);
					}
					this.SendPropertyChanged("Breaker");
				}
			}
		}

		public ProjectCircuitStatus CircuitStatus { get; set; }

		private Circuit Circuit { get { return DesignHeaterSet.DesignConnection.Connection.Circuit; } }

		public int BreakerSize { get { return Circuit.CircuitBreakerSize; } }

		public double? MaximumCurrent { get { return DesignHeaterSet.MaximumCurrent; } }

		public string ElectricalCircuitName { get { return DesignHeaterSet.HeaterSetName; } }

		public bool IsElectricalCircuitEntityActive() { return Circuit.IsDeleted() == false; }

		public Guid ID { get { return this.DesignHeaterSetBreakerID; } }
	}
}
