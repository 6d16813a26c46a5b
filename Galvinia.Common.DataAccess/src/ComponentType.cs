/*
 * Maps one ComponentType row to a LINQ to SQL entity holding a short configuration code, an
 * optional connections-per-pass count, and a localizable name and description. Every column setter
 * raises PropertyChanging and PropertyChanged around the store, subject to
 * PropertyChangeEventsEnabled. The entity also owns two child collections, Component and
 * ConnectionComponentTag, both joined on ComponentTypeID. Their EntitySet attach and detach
 * callbacks keep each child's ComponentType reference matching the set it sits in. EnumValue reads
 * the primary key as an e_ComponentType.
 */
using System; 
using System.ComponentModel; 
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using resex = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ComponentType")]
    [System.Diagnostics.DebuggerDisplayAttribute("ComponentType: {EnumValue}")]
    public partial class ComponentType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {
		
		private int _ComponentTypeID;
		
		private string _ComponentConfiguration;
		
		private System.Nullable<int> _CableConnectionsPerCablePass;
		
		private string _ComponentTypeName;
		
		private string _ComponentTypeDescription;
		
		private System.Data.Linq.EntitySet<Component> _Components_ComponentTypeID;
		
		private System.Data.Linq.EntitySet<ConnectionComponentTag> _ConnectionComponentTags_ComponentTypeID;

        /// <summary>
        /// One static args object with an empty name is shared by every PropertyChanging raise, so
        /// listeners learn that something is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Gates both events for all listeners. The constructor turns it on.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnComponentTypeIDChanging(int value);
        partial void OnComponentTypeIDChanged();
        partial void OnComponentConfigurationChanging(string value);
        partial void OnComponentConfigurationChanged();
        partial void OnCableConnectionsPerCablePassChanging(System.Nullable<int> value);
        partial void OnCableConnectionsPerCablePassChanged();
        partial void OnComponentTypeNameChanging(string value);
        partial void OnComponentTypeNameChanged();
        partial void OnComponentTypeDescriptionChanging(string value);
        partial void OnComponentTypeDescriptionChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the property changing.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // Skipped when nobody has subscribed or events are disabled.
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
            // The name passed in becomes the args' PropertyName. Setters pass their own property
            // name.
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initializes a new instance of the ComponentType class.
        /// </summary>
        public ComponentType()
        {
            this.PropertyChangeEventsEnabled = true;
            // Wires both sets to this object's callbacks, so adding or removing a child sets or
            // clears that child's ComponentType.
            this._Components_ComponentTypeID = new System.Data.Linq.EntitySet<Component>(new System.Action<Component>(this.attach_Components_ComponentTypeID), new System.Action<Component>(this.detach_Components_ComponentTypeID));
            this._ConnectionComponentTags_ComponentTypeID = new System.Data.Linq.EntitySet<ConnectionComponentTag>(new System.Action<ConnectionComponentTag>(this.attach_ConnectionComponentTags_ComponentTypeID), new System.Action<ConnectionComponentTag>(this.detach_ConnectionComponentTags_ComponentTypeID));
            // OnCreated runs after the sets exist, so a partial implementation can use them.
            OnCreated();
        }

		/// <summary>
		/// Primary key, kept out of the concurrency check by UpdateCheck.Never. Each column setter
		/// below skips equal values, and otherwise runs the Changing hook, PropertyChanging, the
		/// store, PropertyChanged and the Changed hook, in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int ComponentTypeID
		{
			get
			{
				return this._ComponentTypeID;
			}
			set
			{
				if ((this._ComponentTypeID != value))
				{
					this.OnComponentTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ComponentTypeID = value;
					this.SendPropertyChanged("ComponentTypeID");
					this.OnComponentTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to ten characters by the column type. Unlike the name and description, it is
		/// returned exactly as stored, with no resource lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentConfiguration", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ComponentConfiguration
		{
			get
			{
				return this._ComponentConfiguration;
			}
			set
			{
				if ((this._ComponentConfiguration != value))
				{
					this.OnComponentConfigurationChanging(value);
					this.SendPropertyChanging();
					this._ComponentConfiguration = value;
					this.SendPropertyChanged("ComponentConfiguration");
					this.OnComponentConfigurationChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null maps to SQL NULL. The setter's lifted comparison treats null and 0 as
		/// different, so setting 0 over null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableConnectionsPerCablePass", DbType="Int")]
		public System.Nullable<int> CableConnectionsPerCablePass
		{
			get
			{
				return this._CableConnectionsPerCablePass;
			}
			set
			{
				if ((this._CableConnectionsPerCablePass != value))
				{
					this.OnCableConnectionsPerCablePassChanging(value);
					this.SendPropertyChanging();
					this._CableConnectionsPerCablePass = value;
					this.SendPropertyChanged("CableConnectionsPerCablePass");
					this.OnCableConnectionsPerCablePassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentTypeName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ComponentTypeName
		{
			// The stored name serves as a resource key. Null returns null without a lookup, since
			// GetString rejects a null name. A key with a resource entry returns the localized
			// text, and an unknown key returns itself. The setter compares raw keys, so assigning
			// back the localized text stores that text in place of the key.
			get { return _ComponentTypeName == null? default(string): (resex.ResourceManager.GetString(_ComponentTypeName) ?? _ComponentTypeName); }
			set
			{
				if ((this._ComponentTypeName != value))
				{
					this.OnComponentTypeNameChanging(value);
					this.SendPropertyChanging();
					this._ComponentTypeName = value;
					this.SendPropertyChanged("ComponentTypeName");
					this.OnComponentTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentTypeDescription", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ComponentTypeDescription
		{
			// Resolved the same way as the name, so a description with no resource entry is shown
			// exactly as stored.
			get { return _ComponentTypeDescription == null? default(string): (resex.ResourceManager.GetString(_ComponentTypeDescription) ?? _ComponentTypeDescription); }
			set
			{
				if ((this._ComponentTypeDescription != value))
				{
					this.OnComponentTypeDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ComponentTypeDescription = value;
					this.SendPropertyChanged("ComponentTypeDescription");
					this.OnComponentTypeDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the Component rows whose ComponentTypeID equals this row's key. Assigning replaces
		/// the set's contents rather than the set object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComponentType_Component", Storage="_Components_ComponentTypeID", ThisKey="ComponentTypeID", OtherKey="ComponentTypeID")]
		public System.Data.Linq.EntitySet<Component> Components_ComponentTypeID
		{
			get
			{
				return this._Components_ComponentTypeID;
			}
			set
			{
				this._Components_ComponentTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Signals the parent-side change, then points the new Component at this type.
		/// </summary>
		private void attach_Components_ComponentTypeID(Component entity)
		{
			this.SendPropertyChanging();
			entity.ComponentType = this;
		}
		
		/// <summary>
		/// Signals, then clears the departing Component's ComponentType.
		/// </summary>
		private void detach_Components_ComponentTypeID(Component entity)
		{
			this.SendPropertyChanging();
			entity.ComponentType = null;
		}
		
		/// <summary>
		/// Holds the ConnectionComponentTag rows sharing this ComponentTypeID. They are managed
		/// through the callbacks below, which mirror the Component ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComponentType_ConnectionComponentTag", Storage="_ConnectionComponentTags_ComponentTypeID", ThisKey="ComponentTypeID", OtherKey="ComponentTypeID")]
		public System.Data.Linq.EntitySet<ConnectionComponentTag> ConnectionComponentTags_ComponentTypeID
		{
			get
			{
				return this._ConnectionComponentTags_ComponentTypeID;
			}
			set
			{
				this._ConnectionComponentTags_ComponentTypeID.Assign(value);
			}
		}
		
		private void attach_ConnectionComponentTags_ComponentTypeID(ConnectionComponentTag entity)
		{
			this.SendPropertyChanging();
			entity.ComponentType = this;
		}
		
		private void detach_ConnectionComponentTags_ComponentTypeID(ConnectionComponentTag entity)
		{
			this.SendPropertyChanging();
			entity.ComponentType = null;
		}

        /// <summary>
        /// Gets the enum value of the unique identifier.
        /// </summary>
        public e_ComponentType EnumValue
        {
            // Unlike the selection entity's EnumValue, no fallback value is supplied here.
            get { return EnumHelper.ToEnum<e_ComponentType>(this.ComponentTypeID); }
        }

        /// <summary>
        /// Lists the five mapped columns, numbered 0 to 4 in declaration order. The two collections
        /// have no member.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>Column Name: ComponentTypeID</summary>
            ComponentTypeID = 0,

            /// <summary>Column Name: ComponentConfiguration</summary>
            ComponentConfiguration = 1,

            /// <summary>Column Name: CableConnectionsPerCablePass</summary>
            CableConnectionsPerCablePass = 2,

            /// <summary>Column Name: ComponentTypeName</summary>
            ComponentTypeName = 3,

            /// <summary>Column Name: ComponentTypeDescription</summary>
            ComponentTypeDescription = 4,
        }
    }
}
#pragma warning restore 1591
