/*
 * Maps the CatalogPartSensor table for LINQ to SQL, where each row shares its key with a
 * CatalogPart row: CatalogPartID is both the primary key and the foreign key of a one-to-one
 * reference. Four nullable temperature columns, three child collections keyed by that ID, and the
 * CatalogPart reference all use the same guarded setter pattern. Each change raises
 * PropertyChanging before and PropertyChanged after, and both events fire only while
 * PropertyChangeEventsEnabled is true. Setting CatalogPart links both sides and copies the part's
 * ID into this row, and CatalogNumber and Description read straight through that reference.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartSensor")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("CatalogPartSensor: {CatalogNumber}")]
	public partial class CatalogPartSensor : Interfaces.IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared argument with an empty property name serves every PropertyChanging event of
		/// every sensor.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartID;
		
		private System.Nullable<int> _MinControlTempF;
		
		private System.Nullable<int> _MinControlTempC;
		
		private System.Nullable<int> _MaxControlTempF;
		
		private System.Nullable<int> _MaxControlTempC;

		private EntitySet<CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities_CatalogPartSensorID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_SensorID;
		
		private EntitySet<DefaultComponent> _DefaultComponents_SensorID;

		private EntityRef<CatalogPart> _CatalogPart;

		/// <summary>
		/// Control the raising of the PropertyChanging and the PropertyChanged events.
		/// Sometimes we want to Disable the raising of the changed event then do a rollback.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		/// <summary>
		/// Events are switched on because the bool property would otherwise start false. The
		/// CatalogPart reference starts neither loaded nor assigned, so its first assignment always
		/// runs the setter body.
		/// </summary>
		public CatalogPartSensor()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogPartSensorCompatibilities_CatalogPartSensorID = new EntitySet<CatalogPartSensorCompatibility>(new Action<CatalogPartSensorCompatibility>(this.attach_CatalogPartSensorCompatibilities_CatalogPartSensorID), new Action<CatalogPartSensorCompatibility>(this.detach_CatalogPartSensorCompatibilities_CatalogPartSensorID));
			this._ConnectionComponents_SensorID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_SensorID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_SensorID));
			this._DefaultComponents_SensorID = new EntitySet<DefaultComponent>(new Action<DefaultComponent>(this.attach_DefaultComponents_SensorID), new Action<DefaultComponent>(this.detach_DefaultComponents_SensorID));
			this._CatalogPart = default(EntityRef<CatalogPart>);
		}
		
		/// <summary>
		/// Primary key that is also the foreign key to CatalogPart, hence the reference guard in
		/// the setter; UpdateCheck.Never leaves it out of update concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartID
		{
			get
			{
				return this._CatalogPartID;
			}
			set
			{
				if ((this._CatalogPartID != value))
				{
					// While the part is loaded or assigned, a different ID throws
					// ForeignKeyReferenceAlreadyHasValueException; assign CatalogPart instead,
					// which copies its ID here.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CatalogPartID = value;
					SendPropertyChanged("CatalogPartID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		/// <summary>
		/// The Fahrenheit and Celsius limits are separate columns with no conversion or
		/// cross-check: setting MinControlTempF to 32 leaves MinControlTempC unchanged. Null is
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinControlTempF", DbType="Int")]
		public System.Nullable<int> MinControlTempF
		{
			get
			{
				return this._MinControlTempF;
			}
			set
			{
				if ((this._MinControlTempF != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._MinControlTempF = value;
					SendPropertyChanged("MinControlTempF");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinControlTempC", DbType="Int")]
		public System.Nullable<int> MinControlTempC
		{
			get
			{
				return this._MinControlTempC;
			}
			set
			{
				if ((this._MinControlTempC != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._MinControlTempC = value;
					SendPropertyChanged("MinControlTempC");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxControlTempF", DbType="Int")]
		public System.Nullable<int> MaxControlTempF
		{
			get
			{
				return this._MaxControlTempF;
			}
			set
			{
				if ((this._MaxControlTempF != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._MaxControlTempF = value;
					SendPropertyChanged("MaxControlTempF");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxControlTempC", DbType="Int")]
		public System.Nullable<int> MaxControlTempC
		{
			get
			{
				return this._MaxControlTempC;
			}
			set
			{
				if ((this._MaxControlTempC != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._MaxControlTempC = value;
					SendPropertyChanged("MaxControlTempC");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		/// <summary>
		/// All three collections hang off CatalogPartID, matched to CatalogPartSensorID on
		/// compatibilities and to SensorID on connection and default components.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartSensor_CatalogPartSensorCompatibility", Storage="_CatalogPartSensorCompatibilities_CatalogPartSensorID", ThisKey="CatalogPartID", OtherKey="CatalogPartSensorID")]
		public EntitySet<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities_CatalogPartSensorID
		{
			get
			{
				return this._CatalogPartSensorCompatibilities_CatalogPartSensorID;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks from the
				// constructor stay wired.
				this._CatalogPartSensorCompatibilities_CatalogPartSensorID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartSensor_ConnectionComponent", Storage="_ConnectionComponents_SensorID", ThisKey="CatalogPartID", OtherKey="SensorID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_SensorID
		{
			get
			{
				return this._ConnectionComponents_SensorID;
			}
			set
			{
				this._ConnectionComponents_SensorID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartSensor_DefaultComponent", Storage="_DefaultComponents_SensorID", ThisKey="CatalogPartID", OtherKey="SensorID")]
		public EntitySet<DefaultComponent> DefaultComponents_SensorID
		{
			get
			{
				return this._DefaultComponents_SensorID;
			}
			set
			{
				this._DefaultComponents_SensorID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartSensor", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// Runs when the part differs, or when the reference was never loaded or assigned,
				// so even an initial null assignment marks it as assigned.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old part drops its sensor, so a call
						// back into this setter with null finds no change and stops.
						this._CatalogPart.Entity = null;
						previousValue.CatalogPartSensor = null;
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						// The new part is pointed at this sensor first, then its ID becomes this
						// row's key: a part with ID 12 gives CatalogPartID 12, and clearing the
						// part resets the key to 0.
						value.CatalogPartSensor = this;
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					SendPropertyChanged("CatalogPart");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		/// <summary>
		/// Neither pass-through is mapped to a column. With no CatalogPart loaded or assigned, the
		/// getter throws NullReferenceException. The DebuggerDisplay attribute reads this property.
		/// </summary>
		public string CatalogNumber
		{
			get
			{
				return this.CatalogPart.CatalogNumber;
			}
		}
		
		public string Description
		{
			get
			{
				return this.CatalogPart.Description;
			}
		}

		/// <summary>
		/// Lists the columns and the CatalogPart reference only; the three collections and the two
		/// pass-through properties are not included.
		/// </summary>
		public enum PropertyMembers
		{
			CatalogPartID,
			MinControlTempF,
			MinControlTempC,
			MaxControlTempF,
			MaxControlTempC,
			CatalogPart
		}

		#region INotifyPropertyChanging members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises the PropertyChanging event when property change events are enabled
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			// Nothing is raised without a handler or while events are disabled, but the setter's
			// field change still happens.
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion
		#region INotifyPropertyChanged members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event when property change events are enabled
		/// </summary>
		/// <param name="propertyName"></param>
		public virtual void SendPropertyChanged(String propertyName)
		{
			// Builds a new argument per call from the name the setter passes.
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// All six callbacks work alike: raise PropertyChanging on the sensor, then point the
		/// child's CatalogPartSensor at this sensor when it is added, or at null when it is
		/// removed.
		/// </summary>
		private void attach_CatalogPartSensorCompatibilities_CatalogPartSensorID(CatalogPartSensorCompatibility entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = this;
		}
		
		private void detach_CatalogPartSensorCompatibilities_CatalogPartSensorID(CatalogPartSensorCompatibility entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = null;
		}
		
		private void attach_ConnectionComponents_SensorID(ConnectionComponent entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = this;
		}
		
		private void detach_ConnectionComponents_SensorID(ConnectionComponent entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = null;
		}
		
		private void attach_DefaultComponents_SensorID(DefaultComponent entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = this;
		}
		
		private void detach_DefaultComponents_SensorID(DefaultComponent entity)
		{
			SendPropertyChanging();
			entity.CatalogPartSensor = null;
		}
	}
}
#pragma warning restore 1591
