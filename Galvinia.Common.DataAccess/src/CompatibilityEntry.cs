/*
 * Maps the CompatibilityEntry table to an object that LINQ to SQL can load, track and save. It
 * carries an int key, a type key, a name, six child collections and one parent reference. Scalar
 * setters skip unchanged values; otherwise they run the optional partial hooks and raise
 * PropertyChanging and PropertyChanged around the write, both gated by
 * PropertyChangeEventsEnabled. Each child EntitySet is built with attach and detach callbacks that
 * point the child's CompatibilityEntry reference at this object or clear it. The
 * CompatibilityEntryType reference moves this object between types' collections and copies the
 * type's key into EntryTypeID, which afterwards cannot be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CompatibilityEntry")]
	public partial class CompatibilityEntry : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One shared args object with an empty property name is passed on every PropertyChanging
		/// raise, so listeners learn that something on this object is about to change but not which
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompatibilityEntryID;
		
		private int _EntryTypeID;
		
		private string _EntryName;
		
		/// <summary>
		/// Holds the Compatibility rows whose CompatibilityEntryID equals this entry's key; the
		/// constructor fills it with a set wired to the attach and detach callbacks below.
		/// </summary>
		private EntitySet<Compatibility> _Compatibilities_CompatibilityEntryID;
		
		private EntitySet<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CompatibilityEntryID;
		
		private EntitySet<CompatibilityCatalogPartEntry> _CompatibilityCatalogPartEntries_CompatibilityEntryID;
		
		private EntitySet<CompatibilityLocalControlGroupEntry> _CompatibilityLocalControlGroupEntries_CompatibilityEntryID;
		
		private EntitySet<CompatibilityVoltageSelectEntry> _CompatibilityVoltageSelectEntries_CompatibilityEntryID;
		
		private EntitySet<Component> _Components_CompatibilityEntryID;
		
		/// <summary>
		/// Holds the parent type, either loaded or assigned through CompatibilityEntryType; once it
		/// has a loaded or assigned value, the EntryTypeID setter refuses to change the key.
		/// </summary>
		private EntityRef<CompatibilityEntryType> _CompatibilityEntryType;

        /// <summary>
        /// When false, SendPropertyChanging and SendPropertyChanged raise nothing, so any
        /// subscriber, including a DataContext tracking this object through
        /// INotifyPropertyChanging, sees no notifications while the fields are still written.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// Names the scalar columns and the parent reference; the six child collections have no
        /// members here.
        /// </summary>
        public enum PropertyMembers
        {
			CompatibilityEntryID,
			EntryTypeID,
			EntryName,
			CompatibilityEntryType
		}

		#region Partial Method Signatures
		/// <summary>
		/// When no part of the class implements one of these hooks, the language drops the calls to
		/// it. Each Changing hook receives the new value before the field is written, and each
		/// Changed hook runs after PropertyChanged.
		/// </summary>
		partial void OnCreated();
		partial void OnCompatibilityEntryIDChanging(int value);
		partial void OnCompatibilityEntryIDChanged();
		partial void OnEntryTypeIDChanging(int value);
		partial void OnEntryTypeIDChanged();
		partial void OnEntryNameChanging(string value);
		partial void OnEntryNameChanged();
        #endregion

		#region Event Handlers
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Raises only when a handler is attached and events are enabled; setters and the attach
		/// and detach callbacks call it before they alter any state.
		/// </summary>
		public virtual void SendPropertyChanging() 
		{
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds a new args object naming the property on each
		/// call; the same enabled check applies.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName) 
		{
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Events are enabled before OnCreated runs, so an OnCreated implementation that sets
		/// properties raises notifications.
		/// </summary>
		public CompatibilityEntry()
		{
            this.PropertyChangeEventsEnabled = true;
			// Each EntitySet gets this object's attach callback, which runs when an item is added,
			// and its detach callback, which runs when an item is removed.
			this._Compatibilities_CompatibilityEntryID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_CompatibilityEntryID), new Action<Compatibility>(this.detach_Compatibilities_CompatibilityEntryID));
			this._CompatibilityCableSelectEntries_CompatibilityEntryID = new EntitySet<CompatibilityCableSelectEntry>(new Action<CompatibilityCableSelectEntry>(this.attach_CompatibilityCableSelectEntries_CompatibilityEntryID), new Action<CompatibilityCableSelectEntry>(this.detach_CompatibilityCableSelectEntries_CompatibilityEntryID));
			this._CompatibilityCatalogPartEntries_CompatibilityEntryID = new EntitySet<CompatibilityCatalogPartEntry>(new Action<CompatibilityCatalogPartEntry>(this.attach_CompatibilityCatalogPartEntries_CompatibilityEntryID), new Action<CompatibilityCatalogPartEntry>(this.detach_CompatibilityCatalogPartEntries_CompatibilityEntryID));
			this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID = new EntitySet<CompatibilityLocalControlGroupEntry>(new Action<CompatibilityLocalControlGroupEntry>(this.attach_CompatibilityLocalControlGroupEntries_CompatibilityEntryID), new Action<CompatibilityLocalControlGroupEntry>(this.detach_CompatibilityLocalControlGroupEntries_CompatibilityEntryID));
			this._CompatibilityVoltageSelectEntries_CompatibilityEntryID = new EntitySet<CompatibilityVoltageSelectEntry>(new Action<CompatibilityVoltageSelectEntry>(this.attach_CompatibilityVoltageSelectEntries_CompatibilityEntryID), new Action<CompatibilityVoltageSelectEntry>(this.detach_CompatibilityVoltageSelectEntries_CompatibilityEntryID));
			this._Components_CompatibilityEntryID = new EntitySet<Component>(new Action<Component>(this.attach_Components_CompatibilityEntryID), new Action<Component>(this.detach_Components_CompatibilityEntryID));
			// The default EntityRef holds no loaded or assigned value, so EntryTypeID stays
			// settable until a type is assigned or loaded.
			this._CompatibilityEntryType = default(EntityRef<CompatibilityEntryType>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key; UpdateCheck.Never leaves it out of the optimistic concurrency comparison on
		/// update. Changing it does not rewrite the key already copied into attached children such
		/// as CompatibilityLocalControlGroupEntry.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompatibilityEntryID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityEntryID;
			}
			set
			{
				// Assigning the current value does nothing: no hook and no event fires. A new
				// value goes through the Changing hook, PropertyChanging, the write,
				// PropertyChanged and the Changed hook, in that order.
				if ((this._CompatibilityEntryID != value))
				{
					this.OnCompatibilityEntryIDChanging(value);
                    this.SendPropertyChanging();
					this._CompatibilityEntryID = value;
                    this.SendPropertyChanged("CompatibilityEntryID");
					this.OnCompatibilityEntryIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to CompatibilityEntryType.CompatibilityEntryTypeID. The
		/// CompatibilityEntryType setter also writes this key, but directly to the field, bypassing
		/// this setter and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int EntryTypeID
		{
			get
			{
				return this._EntryTypeID;
			}
			set
			{
				if ((this._EntryTypeID != value))
				{
					// A key that disagreed with a loaded or assigned type is refused by throwing,
					// so change CompatibilityEntryType instead. Assigning the same number still
					// passes because of the check above.
					if (this._CompatibilityEntryType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEntryTypeIDChanging(value);
                    this.SendPropertyChanging();
					this._EntryTypeID = value;
                    this.SendPropertyChanged("EntryTypeID");
					this.OnEntryTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to a non-Unicode column of at most 50 characters that may not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EntryName
		{
			get
			{
				return this._EntryName;
			}
			set
			{
				// String != compares by value, ordinally, so setting an equal string raises
				// nothing, while a change only in case counts as a change.
				if ((this._EntryName != value))
				{
					this.OnEntryNameChanging(value);
                    this.SendPropertyChanging();
					this._EntryName = value;
                    this.SendPropertyChanged("EntryName");
					this.OnEntryNameChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many: the Compatibility rows whose CompatibilityEntryID equals this entry's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_Compatibility", Storage="_Compatibilities_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<Compatibility> Compatibilities_CompatibilityEntryID
		{
			get
			{
				return this._Compatibilities_CompatibilityEntryID;
			}
			set
			{
				// Assign refills the existing set with the given items instead of replacing the
				// instance, so the callbacks wired in the constructor stay in force.
				this._Compatibilities_CompatibilityEntryID.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a Compatibility is added to the set. It signals the pending change, then
		/// points the child's CompatibilityEntry reference at this object so both sides agree.
		/// </summary>
		private void attach_Compatibilities_CompatibilityEntryID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = this;
		}
		
		/// <summary>
		/// Runs on removal, signals the change and clears the child's reference to this entry.
		/// </summary>
		private void detach_Compatibilities_CompatibilityEntryID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = null;
		}
		
		/// <summary>
		/// The cable-select, catalog-part, local-control-group, voltage-select and component
		/// collections below follow the same pattern as Compatibilities_CompatibilityEntryID, each
		/// matched on this entry's CompatibilityEntryID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_CompatibilityCableSelectEntry", Storage="_CompatibilityCableSelectEntries_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries_CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityCableSelectEntries_CompatibilityEntryID;
			}
			set
			{
				this._CompatibilityCableSelectEntries_CompatibilityEntryID.Assign(value);
			}
		}
		
		private void attach_CompatibilityCableSelectEntries_CompatibilityEntryID(CompatibilityCableSelectEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = this;
		}
		
		private void detach_CompatibilityCableSelectEntries_CompatibilityEntryID(CompatibilityCableSelectEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_CompatibilityCatalogPartEntry", Storage="_CompatibilityCatalogPartEntries_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries_CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityCatalogPartEntries_CompatibilityEntryID;
			}
			set
			{
				this._CompatibilityCatalogPartEntries_CompatibilityEntryID.Assign(value);
			}
		}
		
		private void attach_CompatibilityCatalogPartEntries_CompatibilityEntryID(CompatibilityCatalogPartEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = this;
		}
		
		private void detach_CompatibilityCatalogPartEntries_CompatibilityEntryID(CompatibilityCatalogPartEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_CompatibilityLocalControlGroupEntry", Storage="_CompatibilityLocalControlGroupEntries_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries_CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID;
			}
			set
			{
				this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID.Assign(value);
			}
		}
		
		private void attach_CompatibilityLocalControlGroupEntries_CompatibilityEntryID(CompatibilityLocalControlGroupEntry entity)
		{
			this.SendPropertyChanging();
			// The child's setter also copies this entry's key into the child: adding a child to an
			// entry whose key is 12 gives that child a CompatibilityEntryID of 12.
			entity.CompatibilityEntry = this;
		}
		
		private void detach_CompatibilityLocalControlGroupEntries_CompatibilityEntryID(CompatibilityLocalControlGroupEntry entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference makes the child's setter reset its CompatibilityEntryID to 0.
			entity.CompatibilityEntry = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_CompatibilityVoltageSelectEntry", Storage="_CompatibilityVoltageSelectEntries_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries_CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityVoltageSelectEntries_CompatibilityEntryID;
			}
			set
			{
				this._CompatibilityVoltageSelectEntries_CompatibilityEntryID.Assign(value);
			}
		}
		
		private void attach_CompatibilityVoltageSelectEntries_CompatibilityEntryID(CompatibilityVoltageSelectEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = this;
		}
		
		private void detach_CompatibilityVoltageSelectEntries_CompatibilityEntryID(CompatibilityVoltageSelectEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_Component", Storage="_Components_CompatibilityEntryID", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID")]
		public EntitySet<Component> Components_CompatibilityEntryID
		{
			get
			{
				return this._Components_CompatibilityEntryID;
			}
			set
			{
				this._Components_CompatibilityEntryID.Assign(value);
			}
		}
		
		private void attach_Components_CompatibilityEntryID(Component entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = this;
		}
		
		private void detach_Components_CompatibilityEntryID(Component entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntry = null;
		}
		
		/// <summary>
		/// Many-to-one side of the association whose other side is
		/// CompatibilityEntryType.CompatibilityEntries_EntryTypeID; IsForeignKey marks this class
		/// as the holder of the key EntryTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntryType_CompatibilityEntry", Storage="_CompatibilityEntryType", ThisKey="EntryTypeID", OtherKey="CompatibilityEntryTypeID", IsForeignKey=true)]
		public CompatibilityEntryType CompatibilityEntryType
		{
			get
			{
				return this._CompatibilityEntryType.Entity;
			}
			set
			{
				CompatibilityEntryType previousValue = this._CompatibilityEntryType.Entity;
				// The second test lets a first assignment run even when it equals the stored
				// value, for example null on a fresh object, so the reference becomes assigned and
				// the key is set.
				if (((previousValue != value) 
							|| (this._CompatibilityEntryType.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					// The reference is cleared before Remove, so the old type's detach callback,
					// which sets this property to null, finds null already stored with an assigned
					// value and returns without recursing.
					if ((previousValue != null))
					{
						this._CompatibilityEntryType.Entity = null;
						previousValue.CompatibilityEntries_EntryTypeID.Remove(this);
					}
					// The value is stored before Add for the same reason: the new type's attach
					// callback sets this property back to value, which now matches, so it does
					// nothing.
					this._CompatibilityEntryType.Entity = value;
					if ((value != null))
					{
						value.CompatibilityEntries_EntryTypeID.Add(this);
						// Copies the parent's current key; a type whose CompatibilityEntryTypeID
						// is 4 gives EntryTypeID 4. The field is written directly, so no
						// EntryTypeID hook or event fires.
						this._EntryTypeID = value.CompatibilityEntryTypeID;
					}
					else
					{
						// Clearing the reference sets EntryTypeID to 0.
						this._EntryTypeID = default(int);
					}
                    // Only the reference name is reported as changed, not EntryTypeID.
                    this.SendPropertyChanged("CompatibilityEntryType");
				}
			}
		}
	}
}
#pragma warning restore 1591
