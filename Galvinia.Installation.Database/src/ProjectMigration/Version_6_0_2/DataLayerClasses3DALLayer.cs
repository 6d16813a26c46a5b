/*
 * Maps four database tables to LINQ to SQL entity classes: dbo.CatalogPartImage,
 * dbo.CatalogPartLocalControl, dbo.CatalogPartSensor and dbo.CatalogPartTClassApplicability. Each
 * class keeps column values in private fields and exposes them through properties. A property
 * raises PropertyChanging before a real change and PropertyChanged after it, and only while
 * PropertyChangeEventsEnabled is true. Association members keep both ends of a relationship in
 * step. EntitySet callbacks set each child's back-reference, and reference setters move this
 * object between the related objects' collections and copy the key. Foreign-key id setters refuse
 * changes once their reference is loaded or assigned, so after that the reference must be set
 * instead. Warning 1591, missing XML documentation, is silenced here and restored at the end.
 */
#pragma warning disable 1591

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps dbo.CatalogPartImage: an identity key, a required name and binary image data that loads
	/// on demand, plus the CatalogPart rows that point to it through CatalogPartImageID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartImage")]
	public class CatalogPartImage : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One shared args instance with an empty property name goes with every PropertyChanging
		/// event. Listeners therefore learn that something will change but not which member.
		/// Because it is static, all instances share it and no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CatalogPartImageID;
		
		private string _ImageName;
		
		/// <summary>
		/// Link defers the image bytes: Value can be filled on first read rather than with the row,
		/// so VarBinary(MAX) data is fetched only when ImageData is touched.
		/// </summary>
		private System.Data.Linq.Link<System.Data.Linq.Binary> _ImageData;
		
		/// <summary>
		/// Child parts whose CatalogPartImageID matches this key. The constructor creates the set
		/// with attach and detach callbacks so the children's back-references follow adds and
		/// removes.
		/// </summary>
		private EntitySet<CatalogPart> _CatalogParts_CatalogPartImageID;

        /// <summary>
        /// Names the three columns of this class as enum values; the CatalogParts set has no entry.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartImageID,
            ImageName,
            ImageData,
        }

		/// <summary>
		/// Gate for both events. The constructor turns it on. While it is false, each setter still
		/// stores its value but tells no listener.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes. The null check skips invoking an event with no
		/// subscribers. The method is virtual, so a subclass can change or extend the notification.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging((this), emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored and carries the property name; each call builds a new
		/// args object.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public CatalogPartImage()
		{
            PropertyChangeEventsEnabled = true;
			// The set must exist before any load or assignment, because the association property
			// only Assigns into it and never replaces the collection object.
			this._CatalogParts_CatalogPartImageID = new EntitySet<CatalogPart>(new Action<CatalogPart>(this.attach_CatalogParts_CatalogPartImageID), new Action<CatalogPart>(this.detach_CatalogParts_CatalogPartImageID));
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated with AutoSync.OnInsert means the database picks the
		/// value and it is read back into the field after an insert. UpdateCheck.Never leaves the
		/// key out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartImageID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartImageID
		{
			get
			{
				return this._CatalogPartImageID;
			}
            set
            {
                // Assigning the current value raises no events, so listeners see only real
                // changes.
                if ((this._CatalogPartImageID != value))
                {
                    this.SendPropertyChanging();
                    this._CatalogPartImageID = value;
                    this.SendPropertyChanged("CatalogPartImageID");
                }
            }
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; the 50-character limit is not checked in
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
            set
            {
                if ((this._ImageName != value))
                {
                    this.SendPropertyChanging();
                    this._ImageName = value;
                    this.SendPropertyChanged("ImageName");
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageData
		{
			get
			{
				// Reading Value is the point where the deferred image gets loaded, if it has not
				// been loaded yet.
				return this._ImageData.Value;
			}
			set
			{
				// The comparison reads the current Value first, so assigning new data can load the
				// old image before it is replaced.
				if ((this._ImageData.Value != value))
				{
					this.SendPropertyChanging();
					this._ImageData.Value = value;
					this.SendPropertyChanged("ImageData");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: every CatalogPart whose CatalogPartImageID equals this key. This side has
		/// no IsForeignKey, so it owns no key column and the link is stored on the children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartImage_CatalogPart", Storage="_CatalogParts_CatalogPartImageID", ThisKey="CatalogPartImageID", OtherKey="CatalogPartImageID")]
		public EntitySet<CatalogPart> CatalogParts_CatalogPartImageID
		{
			get
			{
				return this._CatalogParts_CatalogPartImageID;
			}
			set
			{
				// Assign copies the given items into the existing set instead of swapping the
				// collection object, so the callbacks wired in the constructor stay attached.
				this._CatalogParts_CatalogPartImageID.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the set when a part is added. It raises this object's PropertyChanging, then
		/// points the part's CatalogPartImage at this image so both sides agree.
		/// </summary>
		private void attach_CatalogParts_CatalogPartImageID(CatalogPart entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = this;
		}
		
		/// <summary>
		/// Called by the set when a part is removed; it clears the part's CatalogPartImage.
		/// </summary>
		private void detach_CatalogParts_CatalogPartImageID(CatalogPart entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = null;
		}
	}

    /// <summary>
    /// Maps dbo.CatalogPartLocalControl. Its primary key CatalogPartID is also a foreign key to a
    /// CatalogPart, so each row extends exactly one part. It also refers to an optional parent
    /// part, a required control type and an optional switch type. It owns the ConnectionComponent
    /// rows whose LocalControlID equals its key.
    /// </summary>
    [Table(Name = "dbo.CatalogPartLocalControl")]
    public class CatalogPartLocalControl : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CatalogPartID;

        private int _CatalogPartControlTypeID;

        private Nullable<int> _CatalogPartControlSwitchTypeID;

        private bool _IsSensorRequired;

        private Nullable<int> _ParentCatalogPartID;

        /// <summary>
        /// ConnectionComponent rows whose LocalControlID equals this row's CatalogPartID.
        /// </summary>
        private EntitySet<ConnectionComponent> _ConnectionComponents_LocalControlID;

        /// <summary>
        /// The part this row extends, matched on the shared key CatalogPartID.
        /// </summary>
        private EntityRef<CatalogPart> _CatalogPart_CatalogPartID;

        /// <summary>
        /// Optional parent part, matched on ParentCatalogPartID; this is a second association to
        /// the same CatalogPart table.
        /// </summary>
        private EntityRef<CatalogPart> _CatalogPart_ParentCatalogPartID;

        private EntityRef<CatalogPartControlSwitchType> _CatalogPartControlSwitchType;

        private EntityRef<CatalogPartControlType> _CatalogPartControlType;

        /// <summary>
        /// Lists the five columns and the four references; the ConnectionComponents set has no
        /// entry.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartID, CatalogPartControlTypeID, CatalogPartControlSwitchTypeID, IsSensorRequired, ParentCatalogPartID, CatalogPart_CatalogPartID, CatalogPart_ParentCatalogPartID, CatalogPartControlSwitchType, CatalogPartControlType,
        }

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging((this), emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName));
            }
        }

        public CatalogPartLocalControl()
        {
            PropertyChangeEventsEnabled = true;
            // The four references start as default EntityRef values. These hold no entity and
            // report no loaded or assigned value until the first load or assignment, so the key
            // setters accept changes until then.
            this._ConnectionComponents_LocalControlID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_LocalControlID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_LocalControlID));
            this._CatalogPart_CatalogPartID = default(EntityRef<CatalogPart>);
            this._CatalogPart_ParentCatalogPartID = default(EntityRef<CatalogPart>);
            this._CatalogPartControlSwitchType = default(EntityRef<CatalogPartControlSwitchType>);
            this._CatalogPartControlType = default(EntityRef<CatalogPartControlType>);
        }

        /// <summary>
        /// The caller supplies this primary key; it is not IDENTITY. The CatalogPart_CatalogPartID
        /// setter copies it from the related part.
        /// </summary>
        [Column(Storage = "_CatalogPartID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
                    // Once the part reference is loaded or assigned, the key can change only
                    // through that reference, and throwing here keeps the id and the part from
                    // disagreeing. Example: after part 42 is assigned, setting CatalogPartID to 7
                    // throws. Setting it to 42 fails the inequality test and does nothing.
                    if (this._CatalogPart_CatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartID = value;
                    this.SendPropertyChanged("CatalogPartID");
                }
            }
        }

        [Column(Storage = "_CatalogPartControlTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int CatalogPartControlTypeID
        {
            get
            {
                return this._CatalogPartControlTypeID;
            }
            set
            {
                if ((this._CatalogPartControlTypeID != value))
                {
                    // Same rule for the control type: once it is loaded or assigned, change
                    // CatalogPartControlType instead.
                    if (this._CatalogPartControlType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartControlTypeID = value;
                    this.SendPropertyChanged("CatalogPartControlTypeID");
                }
            }
        }

        [Column(Storage = "_CatalogPartControlSwitchTypeID", DbType = "Int")]
        public Nullable<int> CatalogPartControlSwitchTypeID
        {
            get
            {
                return this._CatalogPartControlSwitchTypeID;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to null is no change, while null to 3
                // is a change.
                if ((this._CatalogPartControlSwitchTypeID != value))
                {
                    // Guarded by the switch type reference, like the other key setters.
                    if (this._CatalogPartControlSwitchType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartControlSwitchTypeID = value;
                    this.SendPropertyChanged("CatalogPartControlSwitchTypeID");
                }
            }
        }

        [Column(Storage = "_IsSensorRequired", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsSensorRequired
        {
            get
            {
                return this._IsSensorRequired;
            }
            set
            {
                // A plain column with no related reference, so it needs no foreign-key guard.
                if ((this._IsSensorRequired != value))
                {
                    this.SendPropertyChanging();
                    this._IsSensorRequired = value;
                    this.SendPropertyChanged("IsSensorRequired");
                }
            }
        }

        [Column(Storage = "_ParentCatalogPartID", DbType = "Int")]
        public Nullable<int> ParentCatalogPartID
        {
            get
            {
                return this._ParentCatalogPartID;
            }
            set
            {
                if ((this._ParentCatalogPartID != value))
                {
                    // The parent key is guarded by the parent reference; to drop the parent,
                    // assign null to CatalogPart_ParentCatalogPartID.
                    if (this._CatalogPart_ParentCatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ParentCatalogPartID = value;
                    this.SendPropertyChanged("ParentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// One-to-many from this row's CatalogPartID to each ConnectionComponent's LocalControlID.
        /// </summary>
        [Association(Name = "CatalogPartLocalControl_ConnectionComponent", Storage = "_ConnectionComponents_LocalControlID", ThisKey = "CatalogPartID", OtherKey = "LocalControlID")]
        public EntitySet<ConnectionComponent> ConnectionComponents_LocalControlID
        {
            get
            {
                return this._ConnectionComponents_LocalControlID;
            }
            set
            {
                this._ConnectionComponents_LocalControlID.Assign(value);
            }
        }

        /// <summary>
        /// Attach callback: points the added component's CatalogPartLocalControl at this row.
        /// </summary>
        private void attach_ConnectionComponents_LocalControlID(ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartLocalControl = this;
        }

        /// <summary>
        /// Detach callback: clears CatalogPartLocalControl on the removed component.
        /// </summary>
        private void detach_ConnectionComponents_LocalControlID(ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartLocalControl = null;
        }

        /// <summary>
        /// Foreign-key side of the shared-key association. The part on the other end holds a single
        /// CatalogPartLocalControl, not a collection.
        /// </summary>
        [Association(Name = "CatalogPart_CatalogPartLocalControl", Storage = "_CatalogPart_CatalogPartID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsForeignKey = true)]
        public CatalogPart CatalogPart_CatalogPartID
        {
            get
            {
                return this._CatalogPart_CatalogPartID.Entity;
            }
            set
            {
                CatalogPart previousValue = this._CatalogPart_CatalogPartID.Entity;
                // Runs when the entity differs, or when the reference was never loaded or
                // assigned. The second test lets a first assignment of null still mark the
                // reference as assigned and reset the key.
                if (((previousValue != value)
                            || (this._CatalogPart_CatalogPartID.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The entity is cleared before the old part's back-reference is touched.
                        // If that back-assignment calls this setter again with null, previousValue
                        // is already null on an assigned reference, so the call returns instead of
                        // recursing.
                        this._CatalogPart_CatalogPartID.Entity = null;
                        previousValue.CatalogPartLocalControl = null;
                    }

                    // The new entity is stored before the part's back-reference is set. A
                    // re-entrant call with the same part then finds it already in place and stops.
                    this._CatalogPart_CatalogPartID.Entity = value;
                    if ((value != null))
                    {
                        value.CatalogPartLocalControl = this;
                        // Writes the key field directly and skips the guarded CatalogPartID
                        // setter, which would throw now that the reference has a value. Example:
                        // assigning part 42 makes CatalogPartID 42 and raises one PropertyChanged
                        // for the reference and none for the key.
                        this._CatalogPartID = value.CatalogPartID;
                    }
                    else
                    {
                        // With no part, the non-nullable key falls back to 0.
                        this._CatalogPartID = default(int);
                    }
                    this.SendPropertyChanged("CatalogPart_CatalogPartID");
                }
            }
        }

        /// <summary>
        /// Second association to CatalogPart, its name ending in 1 to tell it apart. ThisKey is
        /// ParentCatalogPartID, and the parent keeps these rows in its
        /// CatalogPartLocalControls_ParentCatalogPartID collection.
        /// </summary>
        [Association(Name = "CatalogPart_CatalogPartLocalControl1", Storage = "_CatalogPart_ParentCatalogPartID", ThisKey = "ParentCatalogPartID", OtherKey = "CatalogPartID", IsForeignKey = true)]
        public CatalogPart CatalogPart_ParentCatalogPartID
        {
            get
            {
                return this._CatalogPart_ParentCatalogPartID.Entity;
            }
            set
            {
                CatalogPart previousValue = this._CatalogPart_ParentCatalogPartID.Entity;
                if (((previousValue != value)
                            || (this._CatalogPart_ParentCatalogPartID.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CatalogPart_ParentCatalogPartID.Entity = null;
                        // This row leaves the old parent's collection only after the reference is
                        // cleared. A detach callback that sets this reference to null therefore
                        // finds nothing to do.
                        previousValue.CatalogPartLocalControls_ParentCatalogPartID.Remove(this);
                    }

                    this._CatalogPart_ParentCatalogPartID.Entity = value;
                    if ((value != null))
                    {
                        // This row joins the new parent's collection only after the reference is
                        // stored. An attach callback that assigns this reference again sees the
                        // same entity and returns.
                        value.CatalogPartLocalControls_ParentCatalogPartID.Add(this);
                        this._ParentCatalogPartID = value.CatalogPartID;
                    }
                    else
                    {
                        // No parent means a null key, not 0, because the column allows NULL.
                        this._ParentCatalogPartID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("CatalogPart_ParentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// Optional switch type; the nullable key lets a control exist with no switch type.
        /// </summary>
        [Association(Name = "CatalogPartControlSwitchType_CatalogPartLocalControl", Storage = "_CatalogPartControlSwitchType", ThisKey = "CatalogPartControlSwitchTypeID", OtherKey = "CatalogPartControlSwitchTypeID", IsForeignKey = true)]
        public CatalogPartControlSwitchType CatalogPartControlSwitchType
        {
            get
            {
                return this._CatalogPartControlSwitchType.Entity;
            }
            set
            {
                CatalogPartControlSwitchType previousValue = this._CatalogPartControlSwitchType.Entity;
                if (((previousValue != value)
                            || (this._CatalogPartControlSwitchType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CatalogPartControlSwitchType.Entity = null;
                        previousValue.CatalogPartLocalControls_CatalogPartControlSwitchTypeID.Remove(this);
                    }

                    this._CatalogPartControlSwitchType.Entity = value;
                    if ((value != null))
                    {
                        value.CatalogPartLocalControls_CatalogPartControlSwitchTypeID.Add(this);
                        this._CatalogPartControlSwitchTypeID = value.CatalogPartControlSwitchTypeID;
                    }
                    else
                    {
                        // Removing the switch type sets the key back to null.
                        this._CatalogPartControlSwitchTypeID = default(Nullable<int>);
                    }
                    // The event names the reference property, even though the key field changed as
                    // well.
                    this.SendPropertyChanged("CatalogPartControlSwitchType");
                }
            }
        }

        /// <summary>
        /// Required control type; its key column is NOT NULL.
        /// </summary>
        [Association(Name = "CatalogPartControlType_CatalogPartLocalControl", Storage = "_CatalogPartControlType", ThisKey = "CatalogPartControlTypeID", OtherKey = "CatalogPartControlTypeID", IsForeignKey = true)]
        public CatalogPartControlType CatalogPartControlType
        {
            get
            {
                return this._CatalogPartControlType.Entity;
            }
            set
            {
                CatalogPartControlType previousValue = this._CatalogPartControlType.Entity;
                if (((previousValue != value)
                            || (this._CatalogPartControlType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CatalogPartControlType.Entity = null;
                        previousValue.CatalogPartLocalControls_CatalogPartControlTypeID.Remove(this);
                    }

                    this._CatalogPartControlType.Entity = value;
                    if ((value != null))
                    {
                        value.CatalogPartLocalControls_CatalogPartControlTypeID.Add(this);
                        this._CatalogPartControlTypeID = value.CatalogPartControlTypeID;
                    }
                    else
                    {
                        // Removing the control type leaves the key at 0 until another type is
                        // assigned.
                        this._CatalogPartControlTypeID = default(int);
                    }
                    this.SendPropertyChanged("CatalogPartControlType");
                }
            }
        }
    }

    /// <summary>
    /// Maps dbo.CatalogPartSensor, which extends one CatalogPart by sharing its CatalogPartID key.
    /// It owns the ConnectionComponent rows whose SensorID equals that key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartSensor")]
	public class CatalogPartSensor : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CatalogPartID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_SensorID;
		
		private EntityRef<CatalogPart> _CatalogPart;

        /// <summary>
        /// Names the key and the part reference; the ConnectionComponents set has no entry.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartID,
            CatalogPart,
        }

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging((this), emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public CatalogPartSensor()
		{
            PropertyChangeEventsEnabled = true;
			// Child set with callbacks, and an empty part reference that reports no loaded or
			// assigned value.
			this._ConnectionComponents_SensorID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_SensorID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_SensorID));
			this._CatalogPart = default(EntityRef<CatalogPart>);
		}

        /// <summary>
        /// Caller-supplied key, shared with the related part and copied from it by the CatalogPart
        /// setter.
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
                    // Once the part is loaded or assigned, the key changes only through
                    // CatalogPart, so the id and the part cannot diverge.
                    if (this._CatalogPart.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartID = value;
                    this.SendPropertyChanged("CatalogPartID");
                }
            }
		}
		
		/// <summary>
		/// One-to-many from this sensor's CatalogPartID to each ConnectionComponent's SensorID.
		/// </summary>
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
		
		/// <summary>
		/// Attach callback: points the added component's CatalogPartSensor at this sensor.
		/// </summary>
		private void attach_ConnectionComponents_SensorID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartSensor = this;
		}
		
		/// <summary>
		/// Detach callback: clears CatalogPartSensor on the removed component.
		/// </summary>
		private void detach_ConnectionComponents_SensorID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartSensor = null;
		}
		
		/// <summary>
		/// Foreign-key side of the shared-key association; the part holds a single
		/// CatalogPartSensor.
		/// </summary>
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
				// Same condition as the other reference setters: a differing entity, or a first
				// assignment that even null must mark as done.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that a call back in from the old part's reference
						// update finds nothing left to change.
						this._CatalogPart.Entity = null;
						previousValue.CatalogPartSensor = null;
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CatalogPartSensor = this;
						// Example: assigning part 17 sets the key field to 17 directly, without
						// going through the guarded key setter.
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						// With no part, the non-nullable key falls back to 0.
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
				}
			}
		}
	}

	/// <summary>
	/// Maps dbo.CatalogPartTClassApplicability: a link row with its own identity key that pairs one
	/// CatalogPart with one ElectricalStandardsClass. Both related objects list the row in a
	/// collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartTClassApplicability")]
	public class CatalogPartTClassApplicability : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CatalogPartTClassApplicabilityID;
		
		private int _CatalogPartID;
		
		private int _ElectricalStandardsClassID;
		
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;

        public enum PropertyMembers
        {
            CatalogPartTClassApplicabilityID,
            CatalogPartID,
            ElectricalStandardsClassID,
            CatalogPart,
            ElectricalStandardsClass,
        }

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging((this), emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public CatalogPartTClassApplicability()
		{
            PropertyChangeEventsEnabled = true;
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
		}
		
		/// <summary>
		/// Identity key that the database assigns and that is read back after insert; it is not
		/// part of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTClassApplicabilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartTClassApplicabilityID
		{
			get
			{
				return this._CatalogPartTClassApplicabilityID;
			}
            set
            {
                if ((this._CatalogPartTClassApplicabilityID != value))
                {
                    this.SendPropertyChanging();
                    this._CatalogPartTClassApplicabilityID = value;
                    this.SendPropertyChanged("CatalogPartTClassApplicabilityID");
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartID", DbType="Int NOT NULL", CanBeNull=false)]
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
                    // Once the part reference is loaded or assigned, change CatalogPart instead of
                    // this id.
                    if (this._CatalogPart.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartID = value;
                    this.SendPropertyChanged("CatalogPartID");
                }
            }
		}
		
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
                    // Same guard for the class key; change ElectricalStandardsClass once it is
                    // loaded or assigned.
                    if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ElectricalStandardsClassID = value;
                    this.SendPropertyChanged("ElectricalStandardsClassID");
                }
            }
		}
		
		/// <summary>
		/// Foreign-key reference to the part; the part keeps these rows in
		/// CatalogPartTClassApplicabilities_CatalogPartID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartTClassApplicability", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						// Removed from the old part's collection after the reference is cleared,
						// so a detach callback cannot loop back into this setter.
						previousValue.CatalogPartTClassApplicabilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						// Added to the new part's collection after the reference is stored, then
						// the key is copied; for part 42, CatalogPartID becomes 42.
						value.CatalogPartTClassApplicabilities_CatalogPartID.Add(this);
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key reference to the standards class, which keeps these rows in its
		/// CatalogPartTClassApplicabilities_ElectricalStandardsClassID collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CatalogPartTClassApplicability", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
		public ElectricalStandardsClass ElectricalStandardsClass
		{
			get
			{
				return this._ElectricalStandardsClass.Entity;
			}
			set
			{
				ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsClass.Entity = null;
						// Same order as the part setter: clear the reference first, then leave the
						// old class's collection.
						previousValue.CatalogPartTClassApplicabilities_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.CatalogPartTClassApplicabilities_ElectricalStandardsClassID.Add(this);
						// Example: assigning class 5 adds this row to its collection and sets
						// ElectricalStandardsClassID to 5 without the key guard.
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						this._ElectricalStandardsClassID = default(int);
					}
					// One PropertyChanged event names the reference; no separate event is raised
					// for ElectricalStandardsClassID.
					this.SendPropertyChanged("ElectricalStandardsClass");
				}
			}
		}
	}
}
#pragma warning restore 1591
