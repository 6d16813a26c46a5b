/*
 * Maps a row of the ConnectionDefaultComponent table to an object that LINQ to SQL can track; the
 * row ties one Connection to one DefaultComponent by GUID keys. ConnectionID is both the primary
 * key and the foreign key to Connection, so each connection has at most one such row. The
 * Connection property keeps that one-to-one link in step on both ends. The DefaultComponent
 * property instead places this row in the component's child collection. Change events flow through
 * SendPropertyChanging and SendPropertyChanged and stop when PropertyChangeEventsEnabled is false.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ConnectionDefaultComponent")]
	public partial class ConnectionDefaultComponent: INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ConnectionID;
		
		private System.Guid _DefaultComponentID;
		
		private EntityRef<DefaultComponent> _DefaultComponent;
		
		private EntityRef<Connection> _Connection;

        public bool PropertyChangeEventsEnabled { get; set; }

        public ConnectionDefaultComponent()
        {
            this.PropertyChangeEventsEnabled = true;
            this._DefaultComponent = default(EntityRef<DefaultComponent>);
            this._Connection = default(EntityRef<Connection>);
            // Calls the OnCreated partial hook last, after the event flag and both references are
            // set up, so an implementation sees a fully initialised object.
            OnCreated();
        }

        public enum PropertyMembers
        {
            ConnectionID,
            DefaultComponentID,
            DefaultComponent,
            Connection,
        }

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		

		public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

		/// <summary>
		/// The caller supplies this primary key, not the database; UpdateCheck.Never keeps it out
		/// of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get
			{
				return this._ConnectionID;
			}
			set
			{
				if ((this._ConnectionID != value))
				{
					// Because this key is also the foreign key, it cannot change once Connection
					// is loaded or assigned; set the ID before attaching, or change Connection
					// instead.
					if (this._Connection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnConnectionIDChanging(value);
                    this.SendPropertyChanging();
					this._ConnectionID = value;
                    this.SendPropertyChanged("ConnectionID");
					this.OnConnectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultComponentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid DefaultComponentID
		{
			get
			{
				return this._DefaultComponentID;
			}
			set
			{
				if ((this._DefaultComponentID != value))
				{
					// The same rule holds for the component key: once DefaultComponent is loaded
					// or assigned, only that property may change it.
					if (this._DefaultComponent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDefaultComponentIDChanging(value);
                    this.SendPropertyChanging();
					this._DefaultComponentID = value;
                    this.SendPropertyChanged("DefaultComponentID");
					this.OnDefaultComponentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DefaultComponent_ConnectionDefaultComponent", Storage="_DefaultComponent", ThisKey="DefaultComponentID", OtherKey="DefaultComponentID", IsForeignKey=true)]
		public DefaultComponent DefaultComponent
		{
			get
			{
				return this._DefaultComponent.Entity;
			}
			set
			{
				DefaultComponent previousValue = this._DefaultComponent.Entity;
				// The body also runs when nothing has been loaded or assigned, so assigning null
				// on a fresh object raises both events and sets DefaultComponentID to Guid.Empty.
				if (((previousValue != value) 
							|| (this._DefaultComponent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DefaultComponent.Entity = null;
						previousValue.ConnectionDefaultComponents_DefaultComponentID.Remove(this);
					}
					this._DefaultComponent.Entity = value;
					if ((value != null))
					{
						value.ConnectionDefaultComponents_DefaultComponentID.Add(this);
						this._DefaultComponentID = value.DefaultComponentID;
					}
					else
					{
						this._DefaultComponentID = default(System.Guid);
					}
					this.SendPropertyChanged("DefaultComponent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Connection_ConnectionDefaultComponent", Storage="_Connection", ThisKey="ConnectionID", OtherKey="ConnectionID", IsForeignKey=true)]
		public Connection Connection
		{
			get
			{
				return this._Connection.Entity;
			}
			set
			{
				Connection previousValue = this._Connection.Entity;
				if (((previousValue != value) 
							|| (this._Connection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Connection.Entity = null;
						// On this one-to-one link the old connection's single back-reference is
						// cleared, where the other association removes from a collection; this
						// reference is nulled first, so a call back into this setter finds no
						// previous value.
						previousValue.ConnectionDefaultComponent = null;
					}
					this._Connection.Entity = value;
					if ((value != null))
					{
						value.ConnectionDefaultComponent = this;
						// Adopts the connection's GUID as this row's primary key directly, without
						// the ConnectionID setter's checks or hooks, and raises only the
						// Connection change event.
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						// Detaching sets the key to Guid.Empty.
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Connection");
				}
			}
		}

        partial void OnConnectionIDChanging(System.Guid value);
        partial void OnConnectionIDChanged();
        partial void OnDefaultComponentIDChanging(System.Guid value);
        partial void OnDefaultComponentIDChanged();
        partial void OnCreated();
    }
}
