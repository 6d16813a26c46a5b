/*
 * Maps the HeatSinkType lookup table. Its name column is localized on read, and its ID is mapped
 * to e_HeatSinkType. IsHeatLossCalculationSupported builds on that enum value and must agree with
 * the type pair tested in HeatSinkCableCalculation.GetHeatSinkCableCalculationForHeatSinkType. A
 * HeatSinks collection wires each heat sink's back-reference to this type through attach and
 * detach callbacks, and change events follow the same PropertyChangeEventsEnabled gate as the
 * other entities.
 */
namespace Galvinia.Common.DataAccess
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="HeatSinkType")]
	public partial class HeatSinkType : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnHeatSinkTypeIDChanging(int value);
		partial void OnHeatSinkTypeIDChanged();
		partial void OnHeatSinkTypeNameChanging(string value);
		partial void OnHeatSinkTypeNameChanged();
		#endregion

		
		private int _HeatSinkTypeID;
		
		private string _HeatSinkTypeName;

		private EntitySet<HeatSink> _HeatSinks_HeatSinkTypeID;

        // Ok to cache
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public bool PropertyChangeEventsEnabled { get; set; }
        
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

	    #region Properties

	    /// <summary>
	    /// Computed from HeatSinkTypeID on each read. Unlike HeatSinkCableCalculation.EnumValue, no
	    /// fallback value is passed.
	    /// </summary>
	    public e_HeatSinkType EnumValue
	    {
            get { return EnumHelper.ToEnum<e_HeatSinkType>(HeatSinkTypeID); }
	    }

        public bool IsHeatLossCalculationSupported
        {
            // Only two types qualify. For example, a row whose ID maps to HotOilPipe gives true,
            // and any other mapped type gives false.
            get {return EnumValue.ValueIn(e_HeatSinkType.HotOilPipe,
                e_HeatSinkType.PowerVessel); }
        }

	    #endregion

        #region Nested Enumerables
        
        public enum PropertyMembers
        {
            HeatSinkTypeID,
            HeatSinkTypeName
        }

	    #endregion

        #region Public Methods

        /// <summary>
        /// Raises the shared args, whose property name is empty, and only while events are enabled.
        /// </summary>
        public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

        /// <summary>
        /// Enabling events first means that OnCreated and any early attach callbacks raise events
        /// normally.
        /// </summary>
        public HeatSinkType()
		{
		    PropertyChangeEventsEnabled = true;
			this._HeatSinks_HeatSinkTypeID = new EntitySet<HeatSink>(new Action<HeatSink>(this.attach_HeatSinks_HeatSinkTypeID), new Action<HeatSink>(this.detach_HeatSinks_HeatSinkTypeID));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatSinkTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int HeatSinkTypeID
		{
			get
			{
				return this._HeatSinkTypeID;
			}
			set
			{
				// Assigning the same key raises no events and calls no hooks.
				if ((this._HeatSinkTypeID != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnHeatSinkTypeIDChanging(value);
                    }
                    this.SendPropertyChanging();
					this._HeatSinkTypeID = value;
                    this.SendPropertyChanged("HeatSinkTypeID");
					if (PropertyChangeEventsEnabled)
					{
                        this.OnHeatSinkTypeIDChanged();
					}
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatSinkTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string HeatSinkTypeName
		{
            get
            {
                // Null skips the lookup, since GetString rejects a null name. A found resource
                // replaces the stored text; a missing one returns the stored text unchanged.
                if (null == _HeatSinkTypeName)
                    return _HeatSinkTypeName;
                var sLocalized = ExternalMessages.ResourceManager.GetString(this._HeatSinkTypeName);
                return sLocalized ?? _HeatSinkTypeName;
            }
            set
            {
                // The comparison is against the raw field, so assigning localized text that was
                // read from the getter overwrites the stored key.
                if ((this._HeatSinkTypeName != value))
                {
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnHeatSinkTypeNameChanging(value);
                    }
                    this.SendPropertyChanging();
                    this._HeatSinkTypeName = value;
                    this.SendPropertyChanged("HeatSinkTypeName");
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnHeatSinkTypeNameChanged();
                    }
                }
            }
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSinkType_HeatSink", Storage="_HeatSinks_HeatSinkTypeID", ThisKey="HeatSinkTypeID", OtherKey="HeatSinkTypeID")]
		public EntitySet<HeatSink> HeatSinks_HeatSinkTypeID
		{
			get
			{
				return this._HeatSinks_HeatSinkTypeID;
			}
			set
			{
				// Assign replaces the set's contents and routes each change through the callbacks
				// below.
				this._HeatSinks_HeatSinkTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this type, then points the heat sink at it. Detach clears the
		/// link.
		/// </summary>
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
	}
}
