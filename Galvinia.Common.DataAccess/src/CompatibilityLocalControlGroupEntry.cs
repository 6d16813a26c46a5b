/*
 * Maps the CompatibilityLocalControlGroupEntry table, which links one CatalogPartLocalControlGroup
 * to one CompatibilityEntry. Its primary key CatalogPartLocalControlGroupID is also the foreign
 * key to the group, so each group has at most one such row. CompatibilityEntryID is the foreign
 * key to the entry. Each reference setter keeps the other side in step and copies the parent's key
 * into the matching field, after which that key's own setter refuses to change it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CompatibilityLocalControlGroupEntry")]
	public partial class CompatibilityLocalControlGroupEntry : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartLocalControlGroupID;
		
		private int _CompatibilityEntryID;
		
		/// <summary>
		/// A single reference on both sides: the group holds one
		/// CompatibilityLocalControlGroupEntry back, not a collection.
		/// </summary>
		private EntityRef<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroup;
		
		/// <summary>
		/// Its other side is
		/// CompatibilityEntry.CompatibilityLocalControlGroupEntries_CompatibilityEntryID, a
		/// collection.
		/// </summary>
		private EntityRef<CompatibilityEntry> _CompatibilityEntry;

        public bool PropertyChangeEventsEnabled { get; set; }

        public enum PropertyMembers
        {
			CatalogPartLocalControlGroupID,
			CompatibilityEntryID,
			CatalogPartLocalControlGroup,
			CompatibilityEntry
		}

		#region Partial Method Signatures
		partial void OnCreated();
		partial void OnCatalogPartLocalControlGroupIDChanging(int value);
		partial void OnCatalogPartLocalControlGroupIDChanged();
		partial void OnCompatibilityEntryIDChanging(int value);
		partial void OnCompatibilityEntryIDChanged();
        #endregion

		#region Event Handlers
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;


		public virtual void SendPropertyChanging() 
		{
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName) 
		{
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		public CompatibilityLocalControlGroupEntry()
		{
            this.PropertyChangeEventsEnabled = true;
			this._CatalogPartLocalControlGroup = default(EntityRef<CatalogPartLocalControlGroup>);
			// Both references start empty, so both key setters work until a reference is loaded or
			// assigned.
			this._CompatibilityEntry = default(EntityRef<CompatibilityEntry>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key and foreign key at once; excluded from update concurrency checks.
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
				if ((this._CatalogPartLocalControlGroupID != value))
				{
					// Throws once the group reference is loaded or assigned, so the key cannot
					// drift from that group.
					if (this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartLocalControlGroupIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartLocalControlGroupID = value;
                    this.SendPropertyChanged("CatalogPartLocalControlGroupID");
					this.OnCatalogPartLocalControlGroupIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to CompatibilityEntry. The CompatibilityEntry setter also writes this key,
		/// but directly to the field, bypassing this setter's check and events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompatibilityEntryID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityEntryID;
			}
			set
			{
				if ((this._CompatibilityEntryID != value))
				{
					if (this._CompatibilityEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompatibilityEntryIDChanging(value);
                    this.SendPropertyChanging();
					this._CompatibilityEntryID = value;
                    this.SendPropertyChanged("CompatibilityEntryID");
					this.OnCompatibilityEntryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControlGroup_CompatibilityLocalControlGroupEntry", Storage="_CatalogPartLocalControlGroup", ThisKey="CatalogPartLocalControlGroupID", OtherKey="CatalogPartLocalControlGroupID", IsForeignKey=true)]
		public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
		{
			get
			{
				return this._CatalogPartLocalControlGroup.Entity;
			}
			set
			{
				CatalogPartLocalControlGroup previousValue = this._CatalogPartLocalControlGroup.Entity;
				// This also runs when nothing is assigned yet, so a first assignment of null still
				// records the reference and sets the key to 0.
				if (((previousValue != value) 
							|| (this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartLocalControlGroup.Entity = null;
						// The old group's single back reference is cleared rather than removed
						// from a collection, since each group holds at most one entry.
						previousValue.CompatibilityLocalControlGroupEntry = null;
					}
					this._CatalogPartLocalControlGroup.Entity = value;
					if ((value != null))
					{
						value.CompatibilityLocalControlGroupEntry = this;
						// Copies the group's key into this row's own primary key: a group with key
						// 7 makes CatalogPartLocalControlGroupID 7, while null makes it 0.
						this._CatalogPartLocalControlGroupID = value.CatalogPartLocalControlGroupID;
					}
					else
					{
						this._CatalogPartLocalControlGroupID = default(int);
					}
                    this.SendPropertyChanged("CatalogPartLocalControlGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntry_CompatibilityLocalControlGroupEntry", Storage="_CompatibilityEntry", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID", IsForeignKey=true)]
		public CompatibilityEntry CompatibilityEntry
		{
			get
			{
				return this._CompatibilityEntry.Entity;
			}
			set
			{
				CompatibilityEntry previousValue = this._CompatibilityEntry.Entity;
				if (((previousValue != value) 
							|| (this._CompatibilityEntry.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CompatibilityEntry.Entity = null;
						// This side is emptied before Remove, so the old entry's detach callback,
						// which sets this property to null, finds nothing to change.
						previousValue.CompatibilityLocalControlGroupEntries_CompatibilityEntryID.Remove(this);
					}
					this._CompatibilityEntry.Entity = value;
					if ((value != null))
					{
						// The value is stored before Add, so the attach callback's assignment back
						// to this property matches and does nothing. The entry's key is then
						// copied; an entry with key 12 gives CompatibilityEntryID 12.
						value.CompatibilityLocalControlGroupEntries_CompatibilityEntryID.Add(this);
						this._CompatibilityEntryID = value.CompatibilityEntryID;
					}
					else
					{
						this._CompatibilityEntryID = default(int);
					}
                    this.SendPropertyChanged("CompatibilityEntry");
				}
			}
		}
	}
}
#pragma warning restore 1591
