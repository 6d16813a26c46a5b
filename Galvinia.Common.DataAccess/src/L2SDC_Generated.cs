/*
 * Maps three database tables to objects that a LINQ to SQL DataContext can read, insert and
 * update. Two are flat tables of cable limits and coefficients; the third is a link table joining
 * a TClass to an ElectricalStandardsClass. Every property setter follows the same order: compare
 * with the stored field, raise PropertyChanging, write the field, then raise PropertyChanged with
 * the property's name. Nothing happens when the value is unchanged. Both events are gated by
 * PropertyChangeEventsEnabled, which each constructor turns on. The link table also keeps its
 * foreign-key integers and object references in step, and updates the collection on the other side
 * of each relationship when a reference is reassigned.
 */
namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	/// <summary>
	/// Data Transfer class for table STATICDATA_SeriesCableCategory
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="STATICDATA_SeriesCableCategory")]
	public class STATICDATA_SeriesCableCategory_CT : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the sole primary-key column of this table; each row is identified by
		/// this integer alone.
		/// </summary>
		private int _ArrayPosition;
		
		/// <summary>
		/// Start and end of a range of cable numbers held in this row; the setters do not check
		/// that start is at most end.
		/// </summary>
		private int _cable_num_start;
		
		private int _cable_num_end;
		
		private double _actual_channel_height;
		
		private double _spiral_channel_height;
		
		private double _hazardous_temp_limit;
		
		private int _cable_cover;
		
		private double _max_conductor_temp;
		
		private double _max_sheath_temp;
		
		private double _op_amps_limit;
		
		private double _startup_amps_limit;

        /// <summary>
        /// Names that match the mapped properties of this class one for one, in declaration order.
        /// </summary>
        public enum PropertyMembers
        {
            ArrayPosition,
            cable_num_start,
            cable_num_end,
            actual_channel_height,
            spiral_channel_height,
            hazardous_temp_limit,
            cable_cover,
            max_conductor_temp,
            max_sheath_temp,
            op_amps_limit,
            startup_amps_limit
        }

        /// <summary>
        /// Master switch for both notification events, set to true by the constructor. While false,
        /// setters still store values but raise nothing, so any listener relying on
        /// PropertyChanging to record original values never hears of those changes.
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get; set;
        }
        /// <summary>
        /// Raised before a field is overwritten, with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
		/// Fires PropertyChanging only when there is at least one subscriber and events are
		/// enabled; virtual so a subclass can intercept or extend notification.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
            if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
        /// <summary>
        /// Builds fresh event arguments naming the changed property, so listeners can tell which
        /// member changed; skipped when no one subscribes or events are disabled.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
		{
            if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

        /// <summary>
        /// Notifications default to on, so a new object reports changes without further setup.
        /// </summary>
        public STATICDATA_SeriesCableCategory_CT()
        {
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// The key column is marked UpdateCheck.Never, so its value is left out of the
        /// optimistic-concurrency comparison when this row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrayPosition", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ArrayPosition
		{
			get
			{
				return this._ArrayPosition;
			}
			set
			{
				// Equal values return early with no events, so reassigning the current value never
				// marks the object as changed.
				if ((this._ArrayPosition != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        // PropertyChanging must come before the field write; a listener that
                        // snapshots the object would otherwise capture the new value as the
                        // original.
                        this.SendPropertyChanging();
                    }
                    this._ArrayPosition = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("ArrayPosition");
                    }
				}
			}
        }
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; as an int this property can never hold null
		/// anyway.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cable_num_start", DbType="Int NOT NULL", CanBeNull=false)]
		public int cable_num_start
		{
			get
			{
				return this._cable_num_start;
			}
			set
			{
				if ((this._cable_num_start != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._cable_num_start = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("cable_num_start");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cable_num_end", DbType = "Int NOT NULL", CanBeNull = false)]
		public int cable_num_end
		{
			get
			{
				return this._cable_num_end;
			}
			set
			{
				if ((this._cable_num_end != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._cable_num_end = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("cable_num_end");
                    }
				}
			}
        }

        /// <summary>
        /// Double columns map to SQL Float. Comparison uses !=, so assigning NaN over a stored NaN
        /// still counts as a change, because NaN is never equal to itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_actual_channel_height", DbType = "Float NOT NULL", CanBeNull = false)]
		public double actual_channel_height
		{
			get
			{
				return this._actual_channel_height;
			}
			set
			{
				if ((this._actual_channel_height != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._actual_channel_height = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("actual_channel_height");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_spiral_channel_height", DbType = "Float NOT NULL", CanBeNull = false)]
		public double spiral_channel_height
		{
			get
			{
				return this._spiral_channel_height;
			}
			set
			{
				if ((this._spiral_channel_height != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._spiral_channel_height = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("spiral_channel_height");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_hazardous_temp_limit", DbType = "Float NOT NULL", CanBeNull = false)]
		public double hazardous_temp_limit
		{
			get
			{
				return this._hazardous_temp_limit;
			}
			set
			{
				if ((this._hazardous_temp_limit != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._hazardous_temp_limit = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("hazardous_temp_limit");
                    }
				}
			}
        }
		
		/// <summary>
		/// Stored as a plain integer; the setter places no range limit on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cable_cover", DbType="Int NOT NULL", CanBeNull=false)]
		public int cable_cover
		{
			get
			{
				return this._cable_cover;
			}
			set
			{
				if ((this._cable_cover != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._cable_cover = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("cable_cover");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_max_conductor_temp", DbType = "Float NOT NULL", CanBeNull = false)]
		public double max_conductor_temp
		{
			get
			{
				return this._max_conductor_temp;
			}
			set
			{
				if ((this._max_conductor_temp != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._max_conductor_temp = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("max_conductor_temp");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_max_sheath_temp", DbType = "Float NOT NULL", CanBeNull = false)]
		public double max_sheath_temp
		{
			get
			{
				return this._max_sheath_temp;
			}
			set
			{
				if ((this._max_sheath_temp != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._max_sheath_temp = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("max_sheath_temp");
                    }
				}
			}
        }

        /// <summary>
        /// Operating and startup current limits are independent columns; neither setter checks one
        /// against the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_op_amps_limit", DbType = "Float NOT NULL", CanBeNull = false)]
		public double op_amps_limit
		{
			get
			{
				return this._op_amps_limit;
			}
			set
			{
				if ((this._op_amps_limit != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._op_amps_limit = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("op_amps_limit");
                    }
				}
			}
        }

        /// <summary>
        /// Last mapped column of this table; it follows the same compare, notify, write, notify
        /// order as the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_startup_amps_limit", DbType = "Float NOT NULL", CanBeNull = false)]
		public double startup_amps_limit
		{
			get
			{
				return this._startup_amps_limit;
			}
			set
			{
				if ((this._startup_amps_limit != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._startup_amps_limit = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("startup_amps_limit");
                    }
				}
			}
        }
    }

    /// <summary>
    /// Data Transfer class for table STATICDATA_VCorCoefficients
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "STATICDATA_VCorCoefficients")]
    public class STATICDATA_VCorCoefficient_CT : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {

        /// <summary>
        /// Shared empty-name arguments for PropertyChanging, as in the class above.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// First of three key fields; a row is identified only by the combination of ClassName,
        /// FieldName and ArrayPosition, so two rows may share any one or two of them.
        /// </summary>
        private string _ClassName;

        private string _FieldName;

        private int _ArrayPosition;

        /// <summary>
        /// Five independent coefficient columns, none of them nullable.
        /// </summary>
        private double _coef1;

        private double _coef2;

        private double _coef3;

        private double _coef4;

        private double _coef5;

        /// <summary>
        /// Names that match the eight mapped properties, key members first.
        /// </summary>
        public enum PropertyMembers
        {
            ClassName,
            FieldName,
            ArrayPosition,
            coef1,
            coef2,
            coef3,
            coef4,
            coef5
        }

        /// <summary>
        /// Same gate as in the class above; the constructor sets it to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get; set;
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only with a subscriber present and events enabled.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the given name under the same two conditions.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public STATICDATA_VCorCoefficient_CT()
        {
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// VarChar(25) is enforced by the database, not here; a longer string is accepted by the
        /// setter and fails only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="VarChar(25) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events; null to null is also no change.
				if ((this._ClassName != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._ClassName = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("ClassName");
                    }
				}
			}
        }

        /// <summary>
        /// Second part of the composite key, limited to 40 characters by its column type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="VarChar(40) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._FieldName = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("FieldName");
                    }
				}
			}
        }

        /// <summary>
        /// Third part of the composite key; like the other key members it is left out of
        /// concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrayPosition", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ArrayPosition
		{
			get
			{
				return this._ArrayPosition;
			}
			set
			{
				if ((this._ArrayPosition != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._ArrayPosition = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("ArrayPosition");
                    }
				}
			}
        }

        /// <summary>
        /// The coefficient setters share the same early return on equal values; as doubles, a
        /// stored NaN always counts as changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef1", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef1
		{
			get
			{
				return this._coef1;
			}
			set
			{
				if ((this._coef1 != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._coef1 = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("coef1");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef2", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef2
		{
			get
			{
				return this._coef2;
			}
			set
			{
				if ((this._coef2 != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._coef2 = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("coef2");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef3", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef3
		{
			get
			{
				return this._coef3;
			}
			set
			{
				if ((this._coef3 != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._coef3 = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("coef3");
                    }
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef4", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef4
		{
			get
			{
				return this._coef4;
			}
			set
			{
				if ((this._coef4 != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._coef4 = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("coef4");
                    }
				}
			}
        }

        /// <summary>
        /// Last coefficient column; same pattern, same NaN edge case as coef1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef5", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef5
		{
			get
			{
				return this._coef5;
			}
			set
			{
				if ((this._coef5 != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._coef5 = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("coef5");
                    }
				}
			}
        }
    }

    /// <summary>
    /// Data Transfer class for table TClassCompatibility
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="TClassCompatibility")]
    public class TClassCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
		
		/// <summary>
		/// Shared empty-name arguments, as in the two classes above.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key filled in by the database; it is 0 on a new object until the row is
		/// inserted.
		/// </summary>
		private int _TClassCompatibilityID;
		
		private int _TClassID;
		
		private int _ElectricalStandardsClassID;
		
		/// <summary>
		/// Child rows whose TClassCompatibilityID points at this row; created once in the
		/// constructor with attach and detach callbacks, and never replaced.
		/// </summary>
		private EntitySet<CablePartTClassCompatibility> _CablePartTClassCompatibilities_TClassCompatibilityID;
		
		/// <summary>
		/// Holds the referenced ElectricalStandardsClass object; starts with no entity and nothing
		/// loaded or assigned.
		/// </summary>
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private EntityRef<TClass> _TClass;

        /// <summary>
        /// Lists the key, the two foreign-key integers and the two reference properties; the child
        /// collection has no entry.
        /// </summary>
        public enum PropertyMembers
        {
			TClassCompatibilityID, 
			TClassID, 
			ElectricalStandardsClassID, 
			ElectricalStandardsClass, 
			TClass,
		}

        /// <summary>
        /// Same notification gate as the flat tables; note it also silences the PropertyChanging
        /// raised from the attach and detach callbacks.
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get; set;
        }
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Order matters: the child set must exist before any code adds to it, and the references
		/// start empty so the ID setters stay writable until a reference is set.
		/// </summary>
		public TClassCompatibility()
		{
            PropertyChangeEventsEnabled = true;
			// Passing the two callbacks makes every Add or Remove on the set fix up the child's
			// back-reference automatically.
			this._CablePartTClassCompatibilities_TClassCompatibilityID = new EntitySet<CablePartTClassCompatibility>(new Action<CablePartTClassCompatibility>(this.attach_CablePartTClassCompatibilities_TClassCompatibilityID), new Action<CablePartTClassCompatibility>(this.detach_CablePartTClassCompatibilities_TClassCompatibilityID));
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._TClass = default(EntityRef<TClass>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this value on insert and
		/// it is read back into the field afterwards; setting it by hand has no effect on the
		/// inserted key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TClassCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TClassCompatibilityID
		{
			get
			{
				return this._TClassCompatibilityID;
			}
			set
			{
				if ((this._TClassCompatibilityID != value))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._TClassCompatibilityID = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("TClassCompatibilityID");
                    }
				}
			}
        }

        /// <summary>
        /// Foreign key to TClass. Once the TClass reference has been loaded or assigned, this
        /// integer may only change through that reference, never directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TClassID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int TClassID
		{
			get
			{
				return this._TClassID;
			}
			set
			{
				if ((this._TClassID != value))
				{
					// Throwing here stops the integer and the object reference from disagreeing;
					// for example, with TClass loaded for ID 4, setting TClassID to 9 fails
					// instead of leaving a reference to row 4 under ID 9.
					if (this._TClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._TClassID = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("TClassID");
                    }
				}
			}
        }
		
		/// <summary>
		/// Foreign key to ElectricalStandardsClass, with the same rule: change it directly only
		/// while the reference is untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsClassID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsClassID;
			}
			set
			{
				if ((this._ElectricalStandardsClassID != value))
				{
					// Same guard as TClassID, for the ElectricalStandardsClass reference.
					if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._ElectricalStandardsClassID = value;
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("ElectricalStandardsClassID");
                    }
				}
			}
        }
		
		/// <summary>
		/// One-to-many link: ThisKey and OtherKey name TClassCompatibilityID on both sides, so
		/// children are the rows carrying this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClassCompatibility_CablePartTClassCompatibility", Storage="_CablePartTClassCompatibilities_TClassCompatibilityID", ThisKey="TClassCompatibilityID", OtherKey="TClassCompatibilityID")]
		public EntitySet<CablePartTClassCompatibility> CablePartTClassCompatibilities_TClassCompatibilityID
		{
			get
			{
				return this._CablePartTClassCompatibilities_TClassCompatibilityID;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself, so the attach and detach callbacks stay wired; each added item goes
				// through attach, each removed one through detach.
				this._CablePartTClassCompatibilities_TClassCompatibilityID.Assign(value);
			}
        }

        /// <summary>
        /// Runs when a child joins the set: it raises this object's PropertyChanging and points the
        /// child back at this object.
        /// </summary>
        private void attach_CablePartTClassCompatibilities_TClassCompatibilityID(CablePartTClassCompatibility entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference keeps both ends of the relationship in agreement;
			// presumably the child's own setter then copies this row's key.
			entity.TClassCompatibility = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set; clearing its back-reference detaches it from this row.
		/// </summary>
		private void detach_CablePartTClassCompatibilities_TClassCompatibilityID(CablePartTClassCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.TClassCompatibility = null;
		}
		
		/// <summary>
		/// Object side of the ElectricalStandardsClassID foreign key; reading it returns the held
		/// entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_TClassCompatibility", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
		public ElectricalStandardsClass ElectricalStandardsClass
		{
			get
			{
				return this._ElectricalStandardsClass.Entity;
			}
			set
			{
				// The old value is captured before anything changes, so it can be unlinked from
				// its own collection.
				ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
				// The second condition lets the first assignment through even when it matches the
				// current value, such as assigning null to a reference never loaded or assigned,
				// so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    // The field is cleared before the Remove call, so if that removal calls back
                    // into this setter it finds nothing left to detach and does not loop.
                    if ((previousValue != null))
					{
						this._ElectricalStandardsClass.Entity = null;
						previousValue.TClassCompatibilities_ElectricalStandardsClassID.Remove(this);
					}
					// The new entity is stored first, so when the Add below calls back into this
					// setter it sees an unchanged value and returns at once.
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						// Worked example: moving from class A with ID 3 to class B with ID 7
						// removes this row from A's collection, adds it to B's, and copies 7 into
						// the backing field.
						value.TClassCompatibilities_ElectricalStandardsClassID.Add(this);
						// Writing the backing field directly skips the ElectricalStandardsClassID
						// setter, whose guard would throw now that the reference is assigned, and
						// also raises no change event under that property's name.
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						// Assigning null resets the foreign key to 0, the int default, rather than
						// keeping the old ID.
						this._ElectricalStandardsClassID = default(int);
					}
                    // Only the reference property's name is reported; listeners watching
                    // ElectricalStandardsClassID get no separate notice of its new value.
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("ElectricalStandardsClass");
                    }
				}
			}
        }
		
		/// <summary>
		/// Object side of the TClassID foreign key, kept in step the same way as
		/// ElectricalStandardsClass.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClass_TClassCompatibility", Storage="_TClass", ThisKey="TClassID", OtherKey="TClassID", IsForeignKey=true)]
		public TClass TClass
		{
			get
			{
				return this._TClass.Entity;
			}
			set
			{
				TClass previousValue = this._TClass.Entity;
				// The same double condition as above: a real change, or a first assignment to a
				// never-set reference.
				if (((previousValue != value) 
							|| (this._TClass.HasLoadedOrAssignedValue == false)))
				{
                    if (PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    if ((previousValue != null))
					{
						// Cleared before removal so any re-entry from the old owner's collection
						// finds nothing to undo.
						this._TClass.Entity = null;
						previousValue.TClassCompatibilities_TClassID.Remove(this);
					}
					this._TClass.Entity = value;
					if ((value != null))
					{
						value.TClassCompatibilities_TClassID.Add(this);
						// The new owner's key is copied straight into the backing field, past the
						// guard in the TClassID setter.
						this._TClassID = value.TClassID;
					}
					else
					{
						// Clearing the reference sets TClassID to 0.
						this._TClassID = default(int);
					}
                    if (PropertyChangeEventsEnabled)
                    {
                        // PropertyChanged reports TClass only; no separate event is raised for
                        // TClassID.
                        this.SendPropertyChanged("TClass");
                    }
				}
			}
        }
    }
}
#pragma warning restore 1591
