/*
 * Maps one row of the CatalogPartLocalControlGroup table for LINQ to SQL. The row has seven scalar
 * columns, two child collections keyed by the group's ID, and four single references. Each column
 * or reference setter returns early when the value is unchanged. Otherwise it raises
 * PropertyChanging, stores the value and raises PropertyChanged, and both events fire only while
 * PropertyChangeEventsEnabled is true. Reference setters keep both ends of a relationship in step
 * by moving this group between the old and new parent's collections and copying the parent's key
 * into the matching ID field, and the ID setters refuse a different value once that reference is
 * loaded or assigned. The EntitySet callbacks do the same for children: each added child is
 * pointed at this group and each removed child is pointed at null.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartLocalControlGroup")]
	public class CatalogPartLocalControlGroup : Interfaces.IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Shared by every instance: each PropertyChanging event carries this one argument with an
		/// empty property name, so handlers learn that the object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartLocalControlGroupID;
		
		private string _ControlGroupName;
		
		private System.Nullable<int> _CatalogPartImageID;
		
		private int _ControlTypeID;
		
		private System.Nullable<int> _ControlSwitchTypeID;
		
		private int _RequiredSensorQuantity;
		
		private bool _HasPowerConnection;
		
		private EntitySet<CatalogPartLocalControl> _CatalogPartLocalControls_LocalControlGroupID;
		
		private EntitySet<CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID;
		
		/// <summary>
		/// Holds the one-to-one entry whose own key refers back to this group; its association has
		/// IsForeignKey=false, so assigning it copies no key into this row.
		/// </summary>
		private EntityRef<CompatibilityLocalControlGroupEntry> _CompatibilityLocalControlGroupEntry;
		
		private EntityRef<CatalogPartControlSwitchType> _CatalogPartControlSwitchType;
		
		private EntityRef<CatalogPartControlType> _CatalogPartControlType;
		
		private EntityRef<CatalogPartImage> _CatalogPartImage;

		/// <summary>
		/// Control the raising of the PropertyChanging and the PropertyChanged events.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		/// <summary>
		/// Events start enabled because an auto-property bool defaults to false, which would
		/// silence both events from the first setter call.
		/// </summary>
		public CatalogPartLocalControlGroup()
		{
			PropertyChangeEventsEnabled = true;
			// Each set gets the attach and detach callbacks defined at the end of the class, which
			// run as entities enter or leave the collection.
			this._CatalogPartLocalControls_LocalControlGroupID = new EntitySet<CatalogPartLocalControl>(new Action<CatalogPartLocalControl>(this.attach_CatalogPartLocalControls_LocalControlGroupID), new Action<CatalogPartLocalControl>(this.detach_CatalogPartLocalControls_LocalControlGroupID));
			this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID = new EntitySet<CatalogPartSensorCompatibility>(new Action<CatalogPartSensorCompatibility>(this.attach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID), new Action<CatalogPartSensorCompatibility>(this.detach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID));
			// Default EntityRef values are neither loaded nor assigned, so the first assignment to
			// any reference property passes its setter's guard even when the value is null.
			this._CompatibilityLocalControlGroupEntry = default(EntityRef<CompatibilityLocalControlGroupEntry>);
			this._CatalogPartControlSwitchType = default(EntityRef<CatalogPartControlSwitchType>);
			this._CatalogPartControlType = default(EntityRef<CatalogPartControlType>);
			this._CatalogPartImage = default(EntityRef<CatalogPartImage>);
		}
		
		/// <summary>
		/// Primary key; UpdateCheck.Never keeps it out of the concurrency check LINQ to SQL adds to
		/// UPDATE statements, and it has no reference guard because no association uses it as a
		/// foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartLocalControlGroupID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartLocalControlGroupID
		{
			get
			{
				return this._CatalogPartLocalControlGroupID;
			}
			set
			{
				// Assigning the value already held raises no events; this equality test opens
				// every column setter in the file.
				if ((this._CatalogPartLocalControlGroupID != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CatalogPartLocalControlGroupID = value;
					SendPropertyChanged("CatalogPartLocalControlGroupID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		/// <summary>
		/// The setter applies no length or null check; the VarChar(50) NOT NULL limits come only
		/// from the column definition.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlGroupName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ControlGroupName
		{
			get
			{
				return this._ControlGroupName;
			}
			set
			{
				if ((this._ControlGroupName != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ControlGroupName = value;
					SendPropertyChanged("ControlGroupName");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartImageID", DbType="Int")]
		public System.Nullable<int> CatalogPartImageID
		{
			get
			{
				return this._CatalogPartImageID;
			}
			set
			{
				if ((this._CatalogPartImageID != value))
				{
					// Once the CatalogPartImage reference is loaded or assigned, the ID can change
					// only through that reference: with an image attached and ID 3, setting 3
					// again passes silently at the equality test, but setting 5 throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._CatalogPartImage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CatalogPartImageID = value;
					SendPropertyChanged("CatalogPartImageID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ControlTypeID
		{
			get
			{
				return this._ControlTypeID;
			}
			set
			{
				if ((this._ControlTypeID != value))
				{
					// Same rule as the image ID: after CatalogPartControlType is loaded or
					// assigned, change the type through that property, which copies its key here.
					if (this._CatalogPartControlType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ControlTypeID = value;
					SendPropertyChanged("ControlTypeID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlSwitchTypeID", DbType="Int")]
		public System.Nullable<int> ControlSwitchTypeID
		{
			get
			{
				return this._ControlSwitchTypeID;
			}
			set
			{
				if ((this._ControlSwitchTypeID != value))
				{
					// Same rule again, tied to the CatalogPartControlSwitchType reference.
					if (this._CatalogPartControlSwitchType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ControlSwitchTypeID = value;
					SendPropertyChanged("ControlSwitchTypeID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		/// <summary>
		/// No range check is made, so zero or negative counts are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequiredSensorQuantity", DbType="Int NOT NULL", CanBeNull=false)]
		public int RequiredSensorQuantity
		{
			get
			{
				return this._RequiredSensorQuantity;
			}
			set
			{
				if ((this._RequiredSensorQuantity != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._RequiredSensorQuantity = value;
					SendPropertyChanged("RequiredSensorQuantity");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasPowerConnection", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool HasPowerConnection
		{
			get
			{
				return this._HasPowerConnection;
			}
			set
			{
				if ((this._HasPowerConnection != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._HasPowerConnection = value;
					SendPropertyChanged("HasPowerConnection");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControlGroup_CatalogPartLocalControl", Storage="_CatalogPartLocalControls_LocalControlGroupID", ThisKey="CatalogPartLocalControlGroupID", OtherKey="LocalControlGroupID")]
		public EntitySet<CatalogPartLocalControl> CatalogPartLocalControls_LocalControlGroupID
		{
			get
			{
				return this._CatalogPartLocalControls_LocalControlGroupID;
			}
			set
			{
				// Assign fills the existing EntitySet rather than replacing the field, so the
				// callbacks registered in the constructor stay in place for the entities moved in
				// and out.
				this._CatalogPartLocalControls_LocalControlGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControlGroup_CatalogPartSensorCompatibility", Storage="_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID", ThisKey="CatalogPartLocalControlGroupID", OtherKey="CatalogPartLocalControlGroupID")]
		public EntitySet<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID
		{
			get
			{
				return this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID;
			}
			set
			{
				this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControlGroup_CompatibilityLocalControlGroupEntry", Storage="_CompatibilityLocalControlGroupEntry", ThisKey="CatalogPartLocalControlGroupID", OtherKey="CatalogPartLocalControlGroupID", IsUnique=true, IsForeignKey=false)]
		public CompatibilityLocalControlGroupEntry CompatibilityLocalControlGroupEntry
		{
			get
			{
				return this._CompatibilityLocalControlGroupEntry.Entity;
			}
			set
			{
				CompatibilityLocalControlGroupEntry previousValue = this._CompatibilityLocalControlGroupEntry.Entity;
				// The second test lets the body run even when the values match, as long as the
				// reference was never loaded or assigned; setting null on a new object therefore
				// still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CompatibilityLocalControlGroupEntry.HasLoadedOrAssignedValue == false)))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old entry is told to drop the group, so
						// if that call comes back into this setter with null, it finds nothing
						// changed and stops instead of recursing.
						this._CompatibilityLocalControlGroupEntry.Entity = null;
						previousValue.CatalogPartLocalControlGroup = null;
					}
					// Stored before the entry is pointed back here, so a callback from the entry's
					// side sees the pair already linked. No key is copied because the entry, not
					// this row, holds the foreign key.
					this._CompatibilityLocalControlGroupEntry.Entity = value;
					if ((value != null))
					{
						value.CatalogPartLocalControlGroup = this;
					}
					SendPropertyChanged("CompatibilityLocalControlGroupEntry");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartControlSwitchType_CatalogPartLocalControlGroup", Storage="_CatalogPartControlSwitchType", ThisKey="ControlSwitchTypeID", OtherKey="CatalogPartControlSwitchTypeID", IsForeignKey=true)]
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
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same order as the entry setter: clear this side first, then remove this
						// group from the old switch type's collection, so a detach callback that
						// sets this property to null ends at the guard.
						this._CatalogPartControlSwitchType.Entity = null;
						previousValue.CatalogPartLocalControlGroups_ControlSwitchTypeID.Remove(this);
					}
					this._CatalogPartControlSwitchType.Entity = value;
					if ((value != null))
					{
						// The reference is already stored, so an attach callback that assigns this
						// property again finds no change. The key is copied next: a switch type
						// with ID 4 leaves ControlSwitchTypeID at 4.
						value.CatalogPartLocalControlGroups_ControlSwitchTypeID.Add(this);
						this._ControlSwitchTypeID = value.CatalogPartControlSwitchTypeID;
					}
					else
					{
						// Clearing the reference makes the nullable key null, so the row is saved
						// without a switch type.
						this._ControlSwitchTypeID = default(System.Nullable<int>);
					}
					SendPropertyChanged("CatalogPartControlSwitchType");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartControlType_CatalogPartLocalControlGroup", Storage="_CatalogPartControlType", ThisKey="ControlTypeID", OtherKey="CatalogPartControlTypeID", IsForeignKey=true)]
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
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartControlType.Entity = null;
						previousValue.CatalogPartLocalControlGroups_ControlTypeID.Remove(this);
					}
					this._CatalogPartControlType.Entity = value;
					if ((value != null))
					{
						value.CatalogPartLocalControlGroups_ControlTypeID.Add(this);
						this._ControlTypeID = value.CatalogPartControlTypeID;
					}
					else
					{
						// ControlTypeID is a non-nullable int, so clearing the reference resets it
						// to 0 rather than null.
						this._ControlTypeID = default(int);
					}
					SendPropertyChanged("CatalogPartControlType");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartImage_CatalogPartLocalControlGroup", Storage="_CatalogPartImage", ThisKey="CatalogPartImageID", OtherKey="CatalogPartImageID", IsForeignKey=true)]
		public CatalogPartImage CatalogPartImage
		{
			get
			{
				return this._CatalogPartImage.Entity;
			}
			set
			{
				CatalogPartImage previousValue = this._CatalogPartImage.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartImage.HasLoadedOrAssignedValue == false)))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartImage.Entity = null;
						previousValue.CatalogPartLocalControlGroups_CatalogPartImageID.Remove(this);
					}
					this._CatalogPartImage.Entity = value;
					if ((value != null))
					{
						value.CatalogPartLocalControlGroups_CatalogPartImageID.Add(this);
						// The key is copied from the image, e.g. an image with ID 7 sets
						// CatalogPartImageID to 7; clearing the image sets it back to null.
						this._CatalogPartImageID = value.CatalogPartImageID;
					}
					else
					{
						this._CatalogPartImageID = default(System.Nullable<int>);
					}
					SendPropertyChanged("CatalogPartImage");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}

		/// <summary>
		/// Names the column and single-reference properties only, leaving out the two EntitySet
		/// collections; each name matches the string that property's setter passes to
		/// SendPropertyChanged.
		/// </summary>
		public enum PropertyMembers
		{
			CatalogPartLocalControlGroupID,
			ControlGroupName,
			CatalogPartImageID,
			ControlTypeID,
			ControlSwitchTypeID,
			RequiredSensorQuantity,
			HasPowerConnection,
			CompatibilityLocalControlGroupEntry,
			CatalogPartControlSwitchType,
			CatalogPartControlType,
			CatalogPartImage
		}

		#region INotifyPropertyChanging members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises the PropertyChanging event when property change events are enabled
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			// Returns without raising when no handler is attached or when
			// PropertyChangeEventsEnabled is false. The calling setter still updates its field, so
			// a listener relying on this event, such as a change tracker, misses changes made
			// while events are disabled.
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
			// Allocates a new argument per call carrying the setter's property name, unlike the
			// shared empty argument used for PropertyChanging.
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Run by the EntitySet when a control is added; it raises PropertyChanging on this group
		/// and then points the control's CatalogPartLocalControlGroup reference at this group.
		/// </summary>
		private void attach_CatalogPartLocalControls_LocalControlGroupID(CatalogPartLocalControl entity)
		{
			SendPropertyChanging();
			entity.CatalogPartLocalControlGroup = this;
		}
		
		/// <summary>
		/// Run on removal; the control's reference is set to null, so a removed control is left
		/// linked to no group.
		/// </summary>
		private void detach_CatalogPartLocalControls_LocalControlGroupID(CatalogPartLocalControl entity)
		{
			SendPropertyChanging();
			entity.CatalogPartLocalControlGroup = null;
		}
		
		/// <summary>
		/// Same pattern for sensor compatibilities: adding one points its
		/// CatalogPartLocalControlGroup at this group.
		/// </summary>
		private void attach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID(CatalogPartSensorCompatibility entity)
		{
			SendPropertyChanging();
			entity.CatalogPartLocalControlGroup = this;
		}
		
		/// <summary>
		/// Removing a compatibility sets its CatalogPartLocalControlGroup reference to null.
		/// </summary>
		private void detach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID(CatalogPartSensorCompatibility entity)
		{
			SendPropertyChanging();
			entity.CatalogPartLocalControlGroup = null;
		}
	}
}
#pragma warning restore 1591
