/*
 * Represents one heat sink type reference row as an object whose setters report changes through
 * SendPropertyChanging and SendPropertyChanged. Instances come from a reference data model via
 * CreateFromModel, which copies fields without notifications, or from the parameterless
 * constructor. The integer ID drives both the ID key and the enum view. The stored name doubles as
 * a resource key for display text.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;
namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class HeatSinkType : DataObjectsPropertyEvents<HeatSinkType>, DomainObjects.Interfaces.IKeyEntity<int>
	{
		#region Model Constructor

		/// <summary>
		/// Returns null for a null model instead of letting the constructor dereference it.
		/// </summary>
		public static HeatSinkType CreateFromModel(DataModels.Reference.HeatSinkTypeModel other)
		{
			if (other != null) { return new HeatSinkType(other); } else { return null; }
		}

		/// <summary>
		/// Writes the backing fields directly, so building from a model raises no change
		/// notifications.
		/// </summary>
		public  HeatSinkType(DataModels.Reference.HeatSinkTypeModel other) {
				_HeatSinkTypeID = other.HeatSinkTypeID;
				_HeatSinkTypeName = other.HeatSinkTypeName;
			}

		#endregion

		private int _HeatSinkTypeID;
		private string _HeatSinkTypeName;
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.HeatSink> _HeatSinks_HeatSinkTypeID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.HeatSink>();
		
		public HeatSinkType()
		{
		}
		

	    public enum PropertyMembers
		{
			HeatSinkTypeID, HeatSinkTypeName
		}
		
		public	int HeatSinkTypeID
		{
			get
			{
				return this._HeatSinkTypeID;
			}
			set
			{
				// Assigning the same ID again does nothing and sends no notifications.
				if ((this._HeatSinkTypeID != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._HeatSinkTypeID = value;
					this.SendPropertyChanged("HeatSinkTypeID");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	string HeatSinkTypeName
		{
			get
			{
				// ResourceManager.GetString throws on a null key, so a null name is returned as
				// is.
				if (this._HeatSinkTypeName == null)
					return this._HeatSinkTypeName;

				// The stored name is used as a resource key, and GetString yields null when no
				// entry exists, so a name such as "Foo" with no resource comes back unchanged.
				return Resources.ExternalMessages.ResourceManager.GetString(this._HeatSinkTypeName) ?? this._HeatSinkTypeName;
			}
			set
			{
				if ((this._HeatSinkTypeName != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._HeatSinkTypeName = value;
					this.SendPropertyChanged("HeatSinkTypeName");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}



		public System.Collections.Generic.List<HeatSink> HeatSinks_HeatSinkTypeID
		{
			get
			{
				return _HeatSinks_HeatSinkTypeID;
			}
			set
			{
				_HeatSinks_HeatSinkTypeID = value;
			}
		}

		private void attach_HeatSinks_HeatSinkTypeID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.HeatSinkType = this;
		}

		private void detach_HeatSinks_HeatSinkTypeID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.HeatSinkType = null;
		}

		public Galvinia.Common.Base.e_HeatSinkType EnumValue
		{
			get 
			{
				return this.HeatSinkTypeID.ToEnum<Galvinia.Common.Base.e_HeatSinkType>();
			}
		}

		public bool IsHeatLossCalculationSupported
		{
			get
			{
				// Checks the ID's enum form against WeldOnHeatSink and AluminumTapeWithInsulation
				// through ValueIn.
				return EnumValue.ValueIn(e_HeatSinkType.WeldOnHeatSink, e_HeatSinkType.AluminumTapeWithInsulation);
			}
		}

		public static System.Linq.IOrderedQueryable<HeatSinkType> GetHeatSinkTypes(DataStores.IReferenceDataStore oContext )
		{
			// The explicit cast throws InvalidCastException if the store's HeatSinkTypes is not
			// already an IOrderedQueryable.
			return (System.Linq.IOrderedQueryable<HeatSinkType>)oContext.HeatSinkTypes;
		}

        public int ID { get { return HeatSinkTypeID; } }
    }
}
