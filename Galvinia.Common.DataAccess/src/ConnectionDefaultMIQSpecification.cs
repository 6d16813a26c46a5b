/*
 * Maps a row of the ConnectionDefaultMIQSpecification table, linking one Connection to one
 * DefaultMIQSpecification by GUID, so that LINQ to SQL can track it. ConnectionID is primary key
 * and foreign key at once, so a connection owns at most one row here. The Connection setter
 * maintains that single back-reference on the connection, while the DefaultMIQSpecification setter
 * moves the row between specifications' child collections. The scalar key setters raise change
 * events around the store and refuse edits once the matching association holds an entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ConnectionDefaultMIQSpecification")]
	public partial class ConnectionDefaultMIQSpecification: INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// With these shared empty-named args, PropertyChanging listeners learn only that something
		/// on this object will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ConnectionID;
		
		private System.Guid _DefaultMIQSpecificationID;
		
		private EntityRef<DefaultMIQSpecification> _DefaultMIQSpecification;
		
		private EntityRef<Connection> _Connection;

        /// <summary>
        /// Gates both change events: set it to false to edit without notifying PropertyChanging or
        /// PropertyChanged subscribers, and back to true afterwards.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public ConnectionDefaultMIQSpecification()
        {
            this.PropertyChangeEventsEnabled = true;
            // Leaves both EntityRef fields with nothing loaded or assigned, so ConnectionID and
            // DefaultMIQSpecificationID can be set directly until an association is attached.
            this._DefaultMIQSpecification = default(EntityRef<DefaultMIQSpecification>);
            this._Connection = default(EntityRef<Connection>);
        }

        public enum PropertyMembers
        {
            ConnectionID,
            DefaultMIQSpecificationID,
            DefaultMIQSpecification,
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get
			{
				return this._ConnectionID;
			}
			set
			{
				// Equal GUIDs return early, so setting the same key again raises nothing.
				if ((this._ConnectionID != value))
				{
					// This is blocked once Connection holds an entity, which keeps this key equal
					// to that connection's ConnectionID.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultMIQSpecificationID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid DefaultMIQSpecificationID
		{
			get
			{
				return this._DefaultMIQSpecificationID;
			}
			set
			{
				if ((this._DefaultMIQSpecificationID != value))
				{
					if (this._DefaultMIQSpecification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDefaultMIQSpecificationIDChanging(value);
                    this.SendPropertyChanging();
					this._DefaultMIQSpecificationID = value;
                    this.SendPropertyChanged("DefaultMIQSpecificationID");
					this.OnDefaultMIQSpecificationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DefaultMIQSpecification_ConnectionDefaultMIQSpecification", Storage="_DefaultMIQSpecification", ThisKey="DefaultMIQSpecificationID", OtherKey="DefaultMIQSpecificationID", IsForeignKey=true)]
		public DefaultMIQSpecification DefaultMIQSpecification
		{
			get
			{
				return this._DefaultMIQSpecification.Entity;
			}
			set
			{
				DefaultMIQSpecification previousValue = this._DefaultMIQSpecification.Entity;
				// A fresh reference with nothing loaded or assigned enters even when value equals
				// the current null entity.
				if (((previousValue != value) 
							|| (this._DefaultMIQSpecification.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old specification's
						// collection, so a call back into this setter finds previousValue null.
						this._DefaultMIQSpecification.Entity = null;
						previousValue.ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID.Remove(this);
					}
					this._DefaultMIQSpecification.Entity = value;
					if ((value != null))
					{
						value.ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID.Add(this);
						// Attaching a specification moves this row into its collection and copies
						// its DefaultMIQSpecificationID into the field, bypassing the ID setter's
						// hooks; detaching with null writes Guid.Empty instead.
						this._DefaultMIQSpecificationID = value.DefaultMIQSpecificationID;
					}
					else
					{
						this._DefaultMIQSpecificationID = default(System.Guid);
					}
					this.SendPropertyChanged("DefaultMIQSpecification");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Connection_ConnectionDefaultMIQSpecification", Storage="_Connection", ThisKey="ConnectionID", OtherKey="ConnectionID", IsForeignKey=true)]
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
						// Clears the old connection's single ConnectionDefaultMIQSpecification
						// reference; when a new value is given, that connection then points at
						// this row.
						previousValue.ConnectionDefaultMIQSpecification = null;
					}
					this._Connection.Entity = value;
					if ((value != null))
					{
						value.ConnectionDefaultMIQSpecification = this;
						// Copies the connection's GUID into the primary key field; only a
						// Connection change event is raised, not a ConnectionID one.
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Connection");
				}
			}
		}

        /// <summary>
        /// These hooks belong to another partial declaration and are called by the two ID setters
        /// before and after the stored value changes; hooks without an implementation are dropped
        /// along with their calls.
        /// </summary>
        partial void OnConnectionIDChanging(System.Guid value);
        partial void OnConnectionIDChanged();
        partial void OnDefaultMIQSpecificationIDChanging(System.Guid value);
        partial void OnDefaultMIQSpecificationIDChanged();
    }
}
