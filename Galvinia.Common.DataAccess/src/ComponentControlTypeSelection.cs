/*
 * Maps one ComponentControlTypeSelection row to a LINQ to SQL entity. Every column setter and the
 * CatalogPartControlType setter route through SendPropertyChanging and SendPropertyChanged, so
 * listeners hear about a change both before and after the field is written. The two child
 * collections are EntitySets whose attach and detach callbacks point each child's
 * ComponentControlTypeSelection reference at this object or clear it, keeping both ends of each
 * one-to-many link in step. The CatalogPartControlType reference and its CatalogPartControlTypeID
 * key are held consistent by the reference setter. The stored name is a resource key that the
 * getter turns into localized text.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using resex = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ComponentControlTypeSelection")]
    [System.Diagnostics.DebuggerDisplayAttribute("ComponentControlTypeSelection: {EnumValue}")]
    public partial class ComponentControlTypeSelection : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {
		
		private int _ComponentControlTypeSelectionID;
		
		private System.Nullable<int> _CatalogPartControlTypeID;
		
		private string _ControlTypeSelectionName;
		
		private System.Data.Linq.EntitySet<ConnectionComponent> _ConnectionComponents_LocalControlTypeSelectionID;
		
		private System.Data.Linq.EntitySet<DefaultComponent> _DefaultComponents_LocalControlTypeSelectionID;
		
		private System.Data.Linq.EntityRef<CatalogPartControlType> _CatalogPartControlType;

        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging raise,
        /// so nothing is allocated per change, but listeners cannot tell from it which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Gates both events. While it is false, no PropertyChanging or PropertyChanged reaches any
        /// listener, including a DataContext that tracks this entity, until it is set back to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnComponentControlTypeSelectionIDChanging(int value);
        partial void OnComponentControlTypeSelectionIDChanged();
        partial void OnCatalogPartControlTypeIDChanging(System.Nullable<int> value);
        partial void OnCatalogPartControlTypeIDChanged();
        partial void OnControlTypeSelectionNameChanging(string value);
        partial void OnControlTypeSelectionNameChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the property changing.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // Raises only when a handler is subscribed and events are enabled. The null test
            // avoids invoking an empty delegate.
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                // A fresh args object is built on each call because, unlike the changing args, it
                // carries the property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initializes a new instance of the ComponentControlTypeSelection class.
        /// </summary>
        public ComponentControlTypeSelection()
        {
            this.PropertyChangeEventsEnabled = true;
            // Each set is given this object's attach and detach callbacks. Adding a
            // ConnectionComponent therefore points its ComponentControlTypeSelection at this row,
            // and removing it clears that reference.
            this._ConnectionComponents_LocalControlTypeSelectionID = new System.Data.Linq.EntitySet<ConnectionComponent>(new System.Action<ConnectionComponent>(this.attach_ConnectionComponents_LocalControlTypeSelectionID), new System.Action<ConnectionComponent>(this.detach_ConnectionComponents_LocalControlTypeSelectionID));
            this._DefaultComponents_LocalControlTypeSelectionID = new System.Data.Linq.EntitySet<DefaultComponent>(new System.Action<DefaultComponent>(this.attach_DefaultComponents_LocalControlTypeSelectionID), new System.Action<DefaultComponent>(this.detach_DefaultComponents_LocalControlTypeSelectionID));
            // The reference starts with HasLoadedOrAssignedValue false. That is what lets
            // CatalogPartControlTypeID be set directly until the reference is loaded or assigned.
            this._CatalogPartControlType = default(System.Data.Linq.EntityRef<CatalogPartControlType>);
            // OnCreated runs last, so a partial implementation already sees both sets built and
            // events enabled.
            OnCreated();
        }

		/// <summary>
		/// Primary key column, left out of the concurrency check by UpdateCheck.Never. Every column
		/// setter in this class follows the same order: the partial Changing hook with the new
		/// value, PropertyChanging, the store, PropertyChanged with the name, then the partial
		/// Changed hook. Assigning an equal value does nothing at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentControlTypeSelectionID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int ComponentControlTypeSelectionID
		{
			get
			{
				return this._ComponentControlTypeSelectionID;
			}
			set
			{
				if ((this._ComponentControlTypeSelectionID != value))
				{
					this.OnComponentControlTypeSelectionIDChanging(value);
					this.SendPropertyChanging();
					this._ComponentControlTypeSelectionID = value;
					this.SendPropertyChanged("ComponentControlTypeSelectionID");
					this.OnComponentControlTypeSelectionIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key of the owning CatalogPartControlType row. Null means no owner.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartControlTypeID", DbType="Int")]
		public System.Nullable<int> CatalogPartControlTypeID
		{
			get
			{
				return this._CatalogPartControlTypeID;
			}
			set
			{
				if ((this._CatalogPartControlTypeID != value))
				{
					// Once the reference has been loaded or assigned, the raw key is locked.
					// Assigning a different value throws, so the change must go through
					// CatalogPartControlType, which rewrites this key itself. An equal value never
					// reaches this check.
					if (this._CatalogPartControlType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartControlTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartControlTypeID = value;
					this.SendPropertyChanged("CatalogPartControlTypeID");
					this.OnCatalogPartControlTypeIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlTypeSelectionName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ControlTypeSelectionName
		{
			// The stored value is used as a resource name in ExternalMessages. Null stays null,
			// which matters because ResourceManager.GetString rejects a null name. A key with an
			// entry returns its text, and a key without one comes back unchanged. The setter
			// compares against the raw key, so writing the localized text back replaces the key
			// with that text.
			get { return _ControlTypeSelectionName == null ? default(string) : (resex.ResourceManager.GetString(_ControlTypeSelectionName) ?? _ControlTypeSelectionName); }
			set
			{
				if ((this._ControlTypeSelectionName != value))
				{
					this.OnControlTypeSelectionNameChanging(value);
					this.SendPropertyChanging();
					this._ControlTypeSelectionName = value;
					this.SendPropertyChanged("ControlTypeSelectionName");
					this.OnControlTypeSelectionNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the ConnectionComponent rows whose LocalControlTypeSelectionID equals this row's
		/// primary key. The setter replaces the contents of the existing set rather than swapping
		/// in the given set object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComponentControlTypeSelection_ConnectionComponent", Storage="_ConnectionComponents_LocalControlTypeSelectionID", ThisKey="ComponentControlTypeSelectionID", OtherKey="LocalControlTypeSelectionID")]
		public System.Data.Linq.EntitySet<ConnectionComponent> ConnectionComponents_LocalControlTypeSelectionID
		{
			get
			{
				return this._ConnectionComponents_LocalControlTypeSelectionID;
			}
			set
			{
				this._ConnectionComponents_LocalControlTypeSelectionID.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a ConnectionComponent enters the set. It signals the parent-side change first,
		/// then points the child at this row.
		/// </summary>
		private void attach_ConnectionComponents_LocalControlTypeSelectionID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentControlTypeSelection = this;
		}
		
		/// <summary>
		/// Runs when a ConnectionComponent leaves the set, signalling first and then clearing the
		/// child's back-reference.
		/// </summary>
		private void detach_ConnectionComponents_LocalControlTypeSelectionID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentControlTypeSelection = null;
		}
		
		/// <summary>
		/// Holds the DefaultComponent rows whose LocalControlTypeSelectionID matches this key. The
		/// callbacks below mirror the ConnectionComponent ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComponentControlTypeSelection_DefaultComponent", Storage="_DefaultComponents_LocalControlTypeSelectionID", ThisKey="ComponentControlTypeSelectionID", OtherKey="LocalControlTypeSelectionID")]
		public System.Data.Linq.EntitySet<DefaultComponent> DefaultComponents_LocalControlTypeSelectionID
		{
			get
			{
				return this._DefaultComponents_LocalControlTypeSelectionID;
			}
			set
			{
				this._DefaultComponents_LocalControlTypeSelectionID.Assign(value);
			}
		}
		
		private void attach_DefaultComponents_LocalControlTypeSelectionID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentControlTypeSelection = this;
		}
		
		private void detach_DefaultComponents_LocalControlTypeSelectionID(DefaultComponent entity)
		{
			this.SendPropertyChanging();
			entity.ComponentControlTypeSelection = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartControlType_ComponentControlTypeSelection", Storage="_CatalogPartControlType", ThisKey="CatalogPartControlTypeID", OtherKey="CatalogPartControlTypeID", IsForeignKey=true)]
		public CatalogPartControlType CatalogPartControlType
		{
			get
			{
				return this._CatalogPartControlType.Entity;
			}
			set
			{
				CatalogPartControlType previousValue = this._CatalogPartControlType.Entity;
				// The body proceeds when the value differs or the reference was never loaded or
				// assigned. Because of the second case, assigning null to a fresh entity still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CatalogPartControlType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// any call back into this setter from that collection finds no previous
						// value left to undo.
						this._CatalogPartControlType.Entity = null;
						previousValue.ComponentControlTypeSelections_CatalogPartControlTypeID.Remove(this);
					}
					this._CatalogPartControlType.Entity = value;
					if ((value != null))
					{
						// The row joins the new parent's collection, then the parent's key is
						// copied straight into the field. Going through the key setter would throw
						// now that the reference is assigned, and writing the field skips its
						// hooks and its CatalogPartControlTypeID notification. For example, a
						// parent with key 5 sets the key to 5, and null sets it to null.
						value.ComponentControlTypeSelections_CatalogPartControlTypeID.Add(this);
						this._CatalogPartControlTypeID = value.CatalogPartControlTypeID;
					}
					else
					{
						this._CatalogPartControlTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CatalogPartControlType");
				}
			}
		}

        /// <summary>
        /// Gets the enum value of the unique identifier.
        /// </summary>
        public e_ComponentControlTypeSelection EnumValue
        {
            // Converts the primary key to e_ComponentControlTypeSelection, passing
            // ControllerSelection as the fallback. DebuggerDisplay shows this value.
            get { return EnumHelper.ToEnumOrDefault(this.ComponentControlTypeSelectionID, e_ComponentControlTypeSelection.ControllerSelection); }
        }

        /// <summary>
        /// Members are numbered 0 to 3 in declaration order. The first three name mapped columns,
        /// and CatalogPartControlType names the reference property.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>Column Name: ComponentControlTypeSelectionID</summary>
            ComponentControlTypeSelectionID = 0,

            /// <summary>Column Name: CatalogPartControlTypeID</summary>
            CatalogPartControlTypeID = 1,

            /// <summary>Column Name: ControlTypeSelectionName</summary>
            ControlTypeSelectionName = 2,
            CatalogPartControlType = 3,
        }
    }
}
#pragma warning restore 1591
