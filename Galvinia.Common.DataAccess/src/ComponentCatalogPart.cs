/*
 * Maps rows of the ComponentCatalogPart table for LINQ to SQL, linking one Component to one
 * CatalogPart under a key the database generates. Each foreign key is held as a raw ID and as a
 * lazily loaded reference, which the reference setters keep in step. Eight child collections are
 * exposed: four of ConnectionComponent and four of DefaultComponent, one for each End, Power,
 * Splice and Tee key column that can point at this row. Each collection carries attach and detach
 * hooks that set or clear the child's matching back-reference as items come and go. Equality and
 * hashing go by ComponentCatalogPartID alone, and a few read-only properties pass data through
 * from the catalog part.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Drawing;
using Galvinia.Common.DataAccess.Interfaces;

#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	/// <summary>
	/// The debugger text reads through CatalogPart and Component.ComponentType, so it can only show
	/// values when those references are set or loadable.
	/// </summary>
	[Table(Name="ComponentCatalogPart")]
    [DebuggerDisplay("ComponentCatalogPart: {CatalogNumber}, Type = {Component.ComponentType.ComponentConfiguration}")]
    public class ComponentCatalogPart : IKeyEntity<int>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity, IEquatable<ComponentCatalogPart>
	{
		
		/// <summary>
		/// The database fills this in on insert and copies it back (AutoSync.OnInsert). Until then
		/// it stays 0 on new instances.
		/// </summary>
		private int _ComponentCatalogPartID;
		
		private int _ComponentID;
		
		private int _CatalogPartID;
		
		/// <summary>
		/// A child row appears in one of these sets according to which of its key columns holds
		/// this row's ID. The same child can sit in several sets when several of its columns point
		/// here.
		/// </summary>
		private EntitySet<ConnectionComponent> _ConnectionComponents_EndComponentCatalogPartID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_PowerComponentCatalogPartID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_SpliceComponentCatalogPartID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_TeeComponentCatalogPartID;
		
		private EntitySet<DefaultComponent> _DefaultComponents_EndComponentCatalogPartID;
		
		private EntitySet<DefaultComponent> _DefaultComponents_PowerComponentCatalogPartID;
		
		private EntitySet<DefaultComponent> _DefaultComponents_SpliceComponentCatalogPartID;
		
		private EntitySet<DefaultComponent> _DefaultComponents_TeeComponentCatalogPartID;
		
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<Component> _Component;

		/// <summary>
		/// One empty-named instance is shared across all entities, so changing notifications do not
		/// identify the property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The constructor sets this to true. Turning it off stops both events on this instance,
		/// including the ones raised by the attach and detach hooks.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		#region Extensibility Method Definitions
    	#endregion
    
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // An event is raised only when a subscriber exists and the flag is on.
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled)) 
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public enum PropertyMembers
        {
            ComponentCatalogPartID,
            ComponentID,
            CatalogPartID,
            CatalogPart,
            Component,			
        }

        public ComponentCatalogPart()
		{
            // Each EntitySet is created here with its attach and detach hooks, before any access.
            // As a result the collection getters never return null, and every change to a set
            // updates the child's back-reference. The two EntityRefs start empty, meaning nothing
            // is loaded or assigned.
            PropertyChangeEventsEnabled = true;
			this._ConnectionComponents_EndComponentCatalogPartID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_EndComponentCatalogPartID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_EndComponentCatalogPartID));
			this._ConnectionComponents_PowerComponentCatalogPartID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_PowerComponentCatalogPartID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_PowerComponentCatalogPartID));
			this._ConnectionComponents_SpliceComponentCatalogPartID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_SpliceComponentCatalogPartID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_SpliceComponentCatalogPartID));
			this._ConnectionComponents_TeeComponentCatalogPartID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_TeeComponentCatalogPartID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_TeeComponentCatalogPartID));
			this._DefaultComponents_EndComponentCatalogPartID = new EntitySet<DefaultComponent>(new Action<DefaultComponent>(this.attach_DefaultComponents_EndComponentCatalogPartID), new Action<DefaultComponent>(this.detach_DefaultComponents_EndComponentCatalogPartID));
			this._DefaultComponents_PowerComponentCatalogPartID = new EntitySet<DefaultComponent>(new Action<DefaultComponent>(this.attach_DefaultComponents_PowerComponentCatalogPartID), new Action<DefaultComponent>(this.detach_DefaultComponents_PowerComponentCatalogPartID));
			this._DefaultComponents_SpliceComponentCatalogPartID = new EntitySet<DefaultComponent>(new Action<DefaultComponent>(this.attach_DefaultComponents_SpliceComponentCatalogPartID), new Action<DefaultComponent>(this.detach_DefaultComponents_SpliceComponentCatalogPartID));
			this._DefaultComponents_TeeComponentCatalogPartID = new EntitySet<DefaultComponent>(new Action<DefaultComponent>(this.attach_DefaultComponents_TeeComponentCatalogPartID), new Action<DefaultComponent>(this.detach_DefaultComponents_TeeComponentCatalogPartID));
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._Component = default(EntityRef<Component>);
		}
		
		[Column(Storage="_ComponentCatalogPartID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ComponentCatalogPartID
		{
			get
			{
				return this._ComponentCatalogPartID;
			}
			set
			{
				// No reference guard applies here because this is the row's own key. After an
				// insert, the database value replaces whatever was set.
				if ((this._ComponentCatalogPartID != value))
				{
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanging();
                    }
					this._ComponentCatalogPartID = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("ComponentCatalogPartID");
                    }
				}
			}
		}
		
		[Column(Storage="_ComponentID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ComponentID
		{
			get
			{
				return this._ComponentID;
			}
			set
			{
				if ((this._ComponentID != value))
				{
					// Once the Component reference is loaded or assigned, changing ComponentID
					// alone would leave the ID and the reference disagreeing, so this throws.
					// Assign Component instead.
					if (this._Component.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					this._ComponentID = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("ComponentID");
                    }
				}
			}
		}
		
		[Column(Storage="_CatalogPartID", DbType="Int NOT NULL", CanBeNull=false)]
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
					// The same guard applies to CatalogPartID: once the CatalogPart reference
					// holds a value, change the reference rather than the ID.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					this._CatalogPartID = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CatalogPartID");
                    }
				}
			}
		}
		
		[Association(Name="ComponentCatalogPart_ConnectionComponent", Storage="_ConnectionComponents_EndComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="EndComponentCatalogPartID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_EndComponentCatalogPartID
		{
			get
			{
				return this._ConnectionComponents_EndComponentCatalogPartID;
			}
			set
			{
				// Assign refills the existing set instead of swapping in a new instance. The hooks
				// wired in the constructor therefore stay in place and run for each child added or
				// removed.
				this._ConnectionComponents_EndComponentCatalogPartID.Assign(value);
			}
		}

		/// <summary>
		/// The set runs this when a connection component is added. It raises this row's changing
		/// event, then points the child's End reference at this row, so both sides agree whichever
		/// one was edited.
		/// </summary>
		private void attach_ConnectionComponents_EndComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_EndComponentCatalogPartID = this;
		}

		private void detach_ConnectionComponents_EndComponentCatalogPartID(ConnectionComponent entity)
		{
			// When a child leaves the set, its End reference is cleared to match.
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_EndComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_ConnectionComponent1", Storage="_ConnectionComponents_PowerComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="PowerComponentCatalogPartID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_PowerComponentCatalogPartID
		{
			get
			{
				return this._ConnectionComponents_PowerComponentCatalogPartID;
			}
			set
			{
				this._ConnectionComponents_PowerComponentCatalogPartID.Assign(value);
			}
		}

		/// <summary>
		/// This follows the same pattern as the End hooks, for children whose Power column points
		/// here.
		/// </summary>
		private void attach_ConnectionComponents_PowerComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_PowerComponentCatalogPartID = this;
		}

		private void detach_ConnectionComponents_PowerComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_PowerComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_ConnectionComponent2", Storage="_ConnectionComponents_SpliceComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="SpliceComponentCatalogPartID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_SpliceComponentCatalogPartID
		{
			get
			{
				return this._ConnectionComponents_SpliceComponentCatalogPartID;
			}
			set
			{
				this._ConnectionComponents_SpliceComponentCatalogPartID.Assign(value);
			}
		}

		/// <summary>
		/// This follows the same pattern, for children whose Splice column points here.
		/// </summary>
		private void attach_ConnectionComponents_SpliceComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_SpliceComponentCatalogPartID = this;
		}

		private void detach_ConnectionComponents_SpliceComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_SpliceComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_ConnectionComponent3", Storage="_ConnectionComponents_TeeComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="TeeComponentCatalogPartID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_TeeComponentCatalogPartID
		{
			get
			{
				return this._ConnectionComponents_TeeComponentCatalogPartID;
			}
			set
			{
				this._ConnectionComponents_TeeComponentCatalogPartID.Assign(value);
			}
		}

		/// <summary>
		/// This follows the same pattern, for children whose Tee column points here.
		/// </summary>
		private void attach_ConnectionComponents_TeeComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_TeeComponentCatalogPartID = this;
		}

		private void detach_ConnectionComponents_TeeComponentCatalogPartID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_TeeComponentCatalogPartID = null;
		}
		
		/// <summary>
		/// The four DefaultComponent sets mirror the four ConnectionComponent sets, keyed by the
		/// same End, Power, Splice and Tee columns on the child.
		/// </summary>
		[Association(Name="ComponentCatalogPart_DefaultComponent", Storage="_DefaultComponents_EndComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="EndComponentCatalogPartID")]
		public EntitySet<DefaultComponent> DefaultComponents_EndComponentCatalogPartID
		{
			get
			{
				return this._DefaultComponents_EndComponentCatalogPartID;
			}
			set
			{
				this._DefaultComponents_EndComponentCatalogPartID.Assign(value);
			}
		}

		private void attach_DefaultComponents_EndComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_EndComponentCatalogPartID = this;
		}

		private void detach_DefaultComponents_EndComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_EndComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_DefaultComponent1", Storage="_DefaultComponents_PowerComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="PowerComponentCatalogPartID")]
		public EntitySet<DefaultComponent> DefaultComponents_PowerComponentCatalogPartID
		{
			get
			{
				return this._DefaultComponents_PowerComponentCatalogPartID;
			}
			set
			{
				this._DefaultComponents_PowerComponentCatalogPartID.Assign(value);
			}
		}

		private void attach_DefaultComponents_PowerComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_PowerComponentCatalogPartID = this;
		}

		private void detach_DefaultComponents_PowerComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_PowerComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_DefaultComponent2", Storage="_DefaultComponents_SpliceComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="SpliceComponentCatalogPartID")]
		public EntitySet<DefaultComponent> DefaultComponents_SpliceComponentCatalogPartID
		{
			get
			{
				return this._DefaultComponents_SpliceComponentCatalogPartID;
			}
			set
			{
				this._DefaultComponents_SpliceComponentCatalogPartID.Assign(value);
			}
		}

		private void attach_DefaultComponents_SpliceComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_SpliceComponentCatalogPartID = this;
		}

		private void detach_DefaultComponents_SpliceComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_SpliceComponentCatalogPartID = null;
		}
		
		[Association(Name="ComponentCatalogPart_DefaultComponent3", Storage="_DefaultComponents_TeeComponentCatalogPartID", ThisKey="ComponentCatalogPartID", OtherKey="TeeComponentCatalogPartID")]
		public EntitySet<DefaultComponent> DefaultComponents_TeeComponentCatalogPartID
		{
			get
			{
				return this._DefaultComponents_TeeComponentCatalogPartID;
			}
			set
			{
				this._DefaultComponents_TeeComponentCatalogPartID.Assign(value);
			}
		}

		private void attach_DefaultComponents_TeeComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_TeeComponentCatalogPartID = this;
		}

		private void detach_DefaultComponents_TeeComponentCatalogPartID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentCatalogPart_TeeComponentCatalogPartID = null;
		}
		
		[Association(Name="CatalogPart_ComponentCatalogPart", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// This proceeds when the part differs or when nothing has been loaded yet. So even
				// assigning null to a fresh row runs and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						// A catalog part holds a collection of these rows, so this row leaves the
						// old part's set and joins the new part's set.
						previousValue.ComponentCatalogParts_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.ComponentCatalogParts_CatalogPartID.Add(this);
						// For example, assigning a part whose CatalogPartID is 17 writes 17
						// straight to the field. That bypasses the ID setter and its exception.
						// Assigning null resets the field to 0. Only a "CatalogPart" changed event
						// is raised.
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CatalogPart");
                    }
				}
			}
		}
		
		[Association(Name="Component_ComponentCatalogPart", Storage="_Component", ThisKey="ComponentID", OtherKey="ComponentID", IsForeignKey=true)]
		public Component Component
		{
			get
			{
				return this._Component.Entity;
			}
			set
			{
				Component previousValue = this._Component.Entity;
				// The same rule applies: a different component, or a reference never loaded or
				// assigned, lets the assignment through.
				if (((previousValue != value) 
							|| (this._Component.HasLoadedOrAssignedValue == false)))
				{
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					if ((previousValue != null))
					{
						this._Component.Entity = null;
						// A component holds a collection of these rows, so this row moves from the
						// old component's set to the new one's.
						previousValue.ComponentCatalogParts_ComponentID.Remove(this);
					}
					this._Component.Entity = value;
					if ((value != null))
					{
						value.ComponentCatalogParts_ComponentID.Add(this);
						// For example, a component with ComponentID 8 makes the raw field 8, and
						// null makes it 0. This happens without going through the guarded
						// ComponentID setter.
						this._ComponentID = value.ComponentID;
					}
					else
					{
						this._ComponentID = default(int);
					}
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanged("Component");
					}
				}
			}
		}

        /// <summary>
        /// Syntactic sugar to map to referenced data.
        /// </summary>
        public string CatalogNumber
        {
            // This reads through the CatalogPart reference. If no part is set or loadable, it
            // throws a NullReferenceException, and the same holds for Description and Picture.
            get { return CatalogPart.CatalogNumber; }
        }

        /// <summary>
        /// Syntactic sugar to map to referenced data.
        /// </summary>
        public string Description
        {
            get { return CatalogPart.Description; }
        }

        /// <summary>
        /// Syntactic sugar to map to referenced data.
        /// </summary>
        public Image Picture
        {
            get { return CatalogPart.Image; }
        }

        public bool Equals(ComponentCatalogPart other)
        {
            // A null argument gives false. Otherwise only the IDs are compared. For example, two
            // separately loaded objects for row 5 are equal, and two new unsaved instances, both
            // still 0, are also equal.
            if (other == null) return false;
            return other.ComponentCatalogPartID.Equals(ComponentCatalogPartID);
        }

        public override bool Equals(object obj)
        {
            // The as cast yields null for any other type, which the typed overload turns into
            // false.
            return this.Equals(obj as ComponentCatalogPart);
        }

        public override int GetHashCode()
        {
            // The hash follows the same ID, so it agrees with Equals. For a new row the hash
            // changes when the insert fills in the ID.
            return ComponentCatalogPartID.GetHashCode();
        }
	}
}
#pragma warning restore 1591
