/*
 * Maps the HeatSinkCableCalculation lookup table, whose rows name calculation modes that heat
 * sinks refer to. The description is localized on read, and the ID is mapped to
 * e_HeatSinkCableCalculation through EnumValue. A HeatSinks collection keeps each heat sink's
 * back-reference in step through attach and detach callbacks. A static query chooses which rows to
 * offer for a given e_HeatSinkType, in step with HeatSinkType.IsHeatLossCalculationSupported.
 */
namespace Galvinia.Common.DataAccess
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System;
    using System.Linq.Expressions;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="HeatSinkCableCalculation")]
	public partial class HeatSinkCableCalculation : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnHeatSinkCableCalculationIDChanging(int value);
		partial void OnHeatSinkCableCalculationIDChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		#endregion

		
		/// <summary>
		/// This key is generated by the database and written back on insert. EnumValue and the
		/// static query both treat it as an e_HeatSinkCableCalculation value.
		/// </summary>
		private int _HeatSinkCableCalculationID;
		
		private string _Description;

		/// <summary>
		/// Holds the heat sinks whose HeatSinkCableCalculationID equals this row's key.
		/// </summary>
		private EntitySet<HeatSink> _HeatSinks_HeatSinkCableCalculationID;

        // Ok to cache
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// While this is false, setters skip the change events and the partial hooks but still
        /// store the value.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

	    #region Nested Enumerables
        public enum PropertyMembers
        {
            HeatSinkCableCalculationID,
            Description
        }

	    #endregion

        #region Public Methods

        /// <summary>
        /// Raises the shared, empty-named args before each field write. The event fires only while
        /// PropertyChangeEventsEnabled is true.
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
		
		/// <summary>
		/// Events are enabled before the collection and OnCreated are set up. The callbacks wire
		/// each added or removed HeatSink to this row.
		/// </summary>
		public HeatSinkCableCalculation()
		{
		    PropertyChangeEventsEnabled = true;
			this._HeatSinks_HeatSinkCableCalculationID = new EntitySet<HeatSink>(new Action<HeatSink>(this.attach_HeatSinks_HeatSinkCableCalculationID), new Action<HeatSink>(this.detach_HeatSinks_HeatSinkCableCalculationID));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatSinkCableCalculationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int HeatSinkCableCalculationID
		{
			get
			{
				return this._HeatSinkCableCalculationID;
			}
			set
			{
				// A repeated value raises nothing. Otherwise the order is: hook, PropertyChanging,
				// field write, PropertyChanged, hook.
				if ((this._HeatSinkCableCalculationID != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnHeatSinkCableCalculationIDChanging(value);
                    }
                    this.SendPropertyChanging();
					this._HeatSinkCableCalculationID = value;
                    this.SendPropertyChanged("HeatSinkCableCalculationID");
					if (PropertyChangeEventsEnabled)
					{
                        this.OnHeatSinkCableCalculationIDChanged();
					}
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string Description
		{
            get
            {
                // A null description is returned as is, because GetString rejects a null name. Any
                // other value is a resource key, and its localized text is returned, or the raw
                // text if no resource exists.
                if (null == _Description)
                    return _Description;
                var sLocalized = ExternalMessages.ResourceManager.GetString(this._Description);
                return sLocalized ?? _Description;
            }
            set
            {
                // The comparison uses the raw field. Writing back localized text read from
                // Description replaces the stored key.
                if ((this._Description != value))
                {
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnDescriptionChanging(value);
                    }
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                    if (PropertyChangeEventsEnabled)
                    {
                        this.OnDescriptionChanged();
                    }
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSinkCableCalculation_HeatSink", Storage="_HeatSinks_HeatSinkCableCalculationID", ThisKey="HeatSinkCableCalculationID", OtherKey="HeatSinkCableCalculationID")]
		public EntitySet<HeatSink> HeatSinks_HeatSinkCableCalculationID
		{
			get
			{
				return this._HeatSinks_HeatSinkCableCalculationID;
			}
			set
			{
				// Assign swaps the set's contents, so the attach and detach callbacks run for each
				// affected heat sink.
				this._HeatSinks_HeatSinkCableCalculationID.Assign(value);
			}
		}

		#endregion


        #region Properties

        public e_HeatSinkCableCalculation EnumValue
        {
            // The ID is cast to the enum and default(e_HeatSinkCableCalculation), the enum's zero
            // value, is passed as the fallback argument. HeatSinkType.EnumValue calls ToEnum
            // without a fallback.
            get { return EnumHelper.ToEnumOrDefault<e_HeatSinkCableCalculation>(HeatSinkCableCalculationID,
                default(e_HeatSinkCableCalculation)); }
        }

        #endregion
        #region Static Methods


        /// <summary>
        /// Returns a deferred query, so oContext must stay undisposed until it is enumerated. For
        /// HotOilPipe and PowerVessel every row is offered. For any other type, the row whose ID
        /// equals (int)e_HeatSinkCableCalculation.Undefined is left out. Both paths order by ID. Keep
        /// the two types in step with HeatSinkType.IsHeatLossCalculationSupported.
        /// </summary>
        public static IOrderedQueryable<HeatSinkCableCalculation> GetHeatSinkCableCalculationForHeatSinkType(
            CompuTraceDataContext oContext, e_HeatSinkType eHeatSinkType)
        {
            // The check uses the enum value passed in, not a HeatSinkType row, so callers need no
            // entity. With HotOilPipe or PowerVessel the Undefined row stays in the result.
            if (eHeatSinkType.ValueIn(e_HeatSinkType.HotOilPipe, e_HeatSinkType.PowerVessel))
                return oContext.HeatSinkCableCalculations.OrderBy(hscc => hscc.HeatSinkCableCalculationID);
            // The cast turns the enum member into a constant int, which the query compares against
            // the int key column on the database side.
            return oContext.HeatSinkCableCalculations.Where(hscc => hscc.HeatSinkCableCalculationID != (int)e_HeatSinkCableCalculation.Undefined)
                .OrderBy(hscc => hscc.HeatSinkCableCalculationID);
        }


        #endregion

        /// <summary>
        /// Raises PropertyChanging on this row, then points the heat sink at it. The detach below
        /// clears that link.
        /// </summary>
        private void attach_HeatSinks_HeatSinkCableCalculationID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.HeatSinkCableCalculation = this;
		}
		
		private void detach_HeatSinks_HeatSinkCableCalculationID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.HeatSinkCableCalculation = null;
		}
	}
}
