/*
 * Maps one row of the ElectricalStandardsGroup table to an object and keeps its links to related
 * rows consistent in memory. Four child collections hold the circuits, external load circuits and
 * compatibility rows that refer to this group. Adding a child to one of them, or removing one,
 * runs a callback that points that child back at this group or clears the link. The parent class
 * reference and the ElectricalStandardsClassID key are updated together. Each scalar setter raises
 * change events and calls partial hooks only while PropertyChangeEventsEnabled is true. GroupName
 * is read through a resource lookup, so callers see localized text.
 */
namespace Galvinia.Common.DataAccess
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    using System;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;
    using System.Linq.Expressions;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="ElectricalStandardsGroup")]
	public partial class ElectricalStandardsGroup : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks. If no other part of the class implements one, calls to it do
		/// nothing, and their arguments are not evaluated.
		/// </summary>
		partial void OnCreated();
		partial void OnElectricalStandardsGroupIDChanging(int value);
		partial void OnElectricalStandardsGroupIDChanged();
		partial void OnElectricalStandardsClassIDChanging(int value);
		partial void OnElectricalStandardsClassIDChanged();
		partial void OnGroupNameChanging(string value);
		partial void OnGroupNameChanged();
		#endregion

		
		/// <summary>
		/// This backing field is written by the data context on insert (AutoSync.OnInsert), so a
		/// new, unsaved group holds 0 here.
		/// </summary>
		private int _ElectricalStandardsGroupID;
		
		private int _ElectricalStandardsClassID;
		
		/// <summary>
		/// This field stores the raw value from the database, which the GroupName getter uses as a
		/// resource key.
		/// </summary>
		private string _GroupName;

	    // Ok to cache
	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds the compatibility rows whose ElectricalStandardsGroupID equals this group's key;
		/// the collection is filled through the association mapping below.
		/// </summary>
		private EntitySet<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID;

		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;
		
		private EntitySet<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsGroupID;
		
		private EntitySet<Circuit> _Circuits_ElectricalStandardsGroupID;
		
		/// <summary>
		/// This reference holds the parent class. Once it is loaded or assigned, the
		/// ElectricalStandardsClassID setter refuses direct writes.
		/// </summary>
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		/// <summary>
		/// While this is false, the scalar setters still store values but skip both events and the
		/// On...Changing/On...Changed hooks, so anything listening to PropertyChanging hears
		/// nothing.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;


	    #region Nested Enumerations
        
        /// <summary>
        /// Lists the three columns and the parent association, but none of the child collections.
        /// </summary>
        public enum PropertyMembers
        {
            ElectricalStandardsGroupID,
            ElectricalStandardsClassID,
            GroupName,
            ElectricalStandardsClass
        }

	    #endregion

        /// <summary>
        /// Every call raises the same shared args object with an empty property name, so a listener
        /// learns only that something is about to change. Setters call this before they write a
        /// field.
        /// </summary>
        public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so that the listener receives the exact property name.
		/// </summary>
		public virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The flag is set before anything else, so hooks and callbacks that run during
		/// construction see events enabled. OnCreated runs last, after all four collections exist.
		/// </summary>
		public ElectricalStandardsGroup()
		{
            PropertyChangeEventsEnabled = true;
			// Each collection gets this group's attach and detach callbacks, so a single Add or
			// Remove on it also updates the child's back-reference.
			this._CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID = new EntitySet<CableFamilyCertificationCompatibility>(new Action<CableFamilyCertificationCompatibility>(this.attach_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID), new Action<CableFamilyCertificationCompatibility>(this.detach_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID));
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = new EntitySet<CatalogPartCertificationCompatibility>(new Action<CatalogPartCertificationCompatibility>(this.attach_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID), new Action<CatalogPartCertificationCompatibility>(this.detach_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID));
			this._ExternalLoadCircuits_ElectricalStandardsGroupID = new EntitySet<ExternalLoadCircuit>(new Action<ExternalLoadCircuit>(this.attach_ExternalLoadCircuits_ElectricalStandardsGroupID), new Action<ExternalLoadCircuit>(this.detach_ExternalLoadCircuits_ElectricalStandardsGroupID));
			this._Circuits_ElectricalStandardsGroupID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_ElectricalStandardsGroupID), new Action<Circuit>(this.detach_Circuits_ElectricalStandardsGroupID));
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ElectricalStandardsGroupID
		{
			get
			{
				return this._ElectricalStandardsGroupID;
			}
			set
			{
				// Assigning the current value is a no-op: no events are raised and no hooks are
				// called.
				if ((this._ElectricalStandardsGroupID != value))
				{
					if (PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupIDChanging(value);
					}
					// The order is fixed: Changing hook, PropertyChanging, field write,
					// PropertyChanged, Changed hook. Listeners to PropertyChanging therefore still
					// see the old value.
					this.SendPropertyChanging();
					this._ElectricalStandardsGroupID = value;
					this.SendPropertyChanged("ElectricalStandardsGroupID");
					if (PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupIDChanged();
					}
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
					// Once the parent entity is loaded or assigned, the key can only change by
					// setting ElectricalStandardsClass, which keeps entity and key together. A
					// direct write throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassIDChanging(value);
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");
					if (PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				// Null is returned before the lookup because ResourceManager.GetString rejects a
				// null name.
				if (null == _GroupName)
                    return _GroupName;
                // The stored text is used as a resource key. If a matching resource exists, its
                // text for the current UI culture is returned; otherwise the stored text is
                // returned unchanged.
                var sLocalized = ExternalMessages.ResourceManager.GetString(this._GroupName);
			    return sLocalized ?? _GroupName;
			}
			set
			{
				// The comparison is against the raw field, not the localized getter. Writing back
				// a value read from GroupName therefore replaces the key with the translation
				// whenever a resource matched.
				if ((this._GroupName != value))
				{
					if (PropertyChangeEventsEnabled)
					{
						this.OnGroupNameChanging(value);
					}
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
					if (PropertyChangeEventsEnabled)
					{
						this.OnGroupNameChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_CableFamilyCertificationCompatibility", Storage="_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID")]
		public EntitySet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID
		{
			get
			{
				return this._CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of replacing the field.
				// This means the attach and detach callbacks run for the rows that are added and
				// removed.
				this._CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_CatalogPartCertificationCompatibility", Storage="_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;
			}
			set
			{
				this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_ExternalLoadCircuit", Storage="_ExternalLoadCircuits_ElectricalStandardsGroupID", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID")]
		public EntitySet<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsGroupID
		{
			get
			{
				return this._ExternalLoadCircuits_ElectricalStandardsGroupID;
			}
			set
			{
				this._ExternalLoadCircuits_ElectricalStandardsGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_Circuit", Storage="_Circuits_ElectricalStandardsGroupID", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsGroupID
		{
			get
			{
				return this._Circuits_ElectricalStandardsGroupID;
			}
			set
			{
				this._Circuits_ElectricalStandardsGroupID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_ElectricalStandardsGroup", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
		public ElectricalStandardsClass ElectricalStandardsClass
		{
			get
			{
				return this._ElectricalStandardsClass.Entity;
			}
			set
			{
				ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
				// The setter also proceeds when the new value equals the old one but nothing has
				// been loaded yet. This lets an assignment of null mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection. If
						// that removal calls back into this setter with null, it finds no change
						// and stops instead of recursing.
						this._ElectricalStandardsClass.Entity = null;
						previousValue.ElectricalStandardsGroups_ElectricalStandardsClassID.Remove(this);
					}
					// The new parent is stored before Add for the same reason: a callback that
					// sets this property to the same parent is a no-op.
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.ElectricalStandardsGroups_ElectricalStandardsClassID.Add(this);
						// The key is copied from the parent. If the parent is not saved yet, its
						// ID may still be 0 at this point.
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						// Clearing the parent resets the key to 0, not to a null value, because
						// the column is a non-null int.
						this._ElectricalStandardsClassID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsClass");
				}
			}
		}

        #region Reverse Lookup Properties

        /// <summary>
        /// Both read-through properties dereference the parent. They throw NullReferenceException
        /// when no class is set, and reading them may load the parent from the database.
        /// </summary>
        public string AgencyName { get { return this.ElectricalStandardsClass.AgencyName; } }

        public string ClassName { get { return this.ElectricalStandardsClass.ClassName; } }

        #endregion

		/// <summary>
		/// Called by the EntitySet when a child is added. It raises PropertyChanging on this group
		/// and then points the child's ElectricalStandardsGroup at this group.
		/// </summary>
		private void attach_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed; it clears the child's
		/// ElectricalStandardsGroup link.
		/// </summary>
		private void detach_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = null;
		}
		
		private void attach_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = this;
		}
		
		private void detach_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = null;
		}
		
		private void attach_ExternalLoadCircuits_ElectricalStandardsGroupID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = this;
		}
		
		private void detach_ExternalLoadCircuits_ElectricalStandardsGroupID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = null;
		}
		
		/// <summary>
		/// The same attach pattern applies to the Circuits collection, and the detach below clears
		/// the link in the same way.
		/// </summary>
		private void attach_Circuits_ElectricalStandardsGroupID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = this;
		}
		
		private void detach_Circuits_ElectricalStandardsGroupID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsGroup = null;
		}
    }
}
