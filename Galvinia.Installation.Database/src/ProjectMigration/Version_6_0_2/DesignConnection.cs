/*
 * Maps dbo.DesignConnection for LINQ to SQL as one row per connection, keyed by the same Guid as
 * its Connection. It holds a design error, a pass count, and operating and maximum current, and
 * owns the DesignHeaterSet rows that point back through DesignConnectionID. Setters raise change
 * events only on a real change and only while PropertyChangeEventsEnabled is true. Connection is a
 * one-to-one link kept through the Connection's DesignConnection property. DesignError is
 * many-to-one and kept through that error's DesignConnections_DesignErrorID set. The heater sets
 * are kept in step by attach and detach callbacks that set each item's DesignConnection.
 */
using Entrance;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DesignConnection")]
	public class DesignConnection : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _ConnectionID;
		
		private int _DesignErrorID;
		
		private int _NumberOfPasses;
		
		private double _OperatingCurrent;
		
		private double _MaximumCurrent;
		
		private EntitySet<DesignHeaterSet> _DesignHeaterSets_DesignConnectionID;
		
		private EntityRef<Connection> _Connection;
		
		private EntityRef<DesignError> _DesignError;

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public enum PropertyMembers
		{
			ConnectionID,
			DesignErrorID,
			NumberOfPasses,
			OperatingCurrent,
			MaximumCurrent,
			Connection,
			DesignError
		}

		public virtual void SendPropertyChanging()
		{
			if(this.PropertyChanging != null && PropertyChangeEventsEnabled)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if(this.PropertyChanged != null && PropertyChangeEventsEnabled)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		public DesignConnection()
		{
			this.PropertyChangeEventsEnabled = true;
			// The set is built with callbacks, so adding or removing a DesignHeaterSet through it
			// sets or clears that item's DesignConnection. The two EntityRefs start empty, leaving
			// the ID properties settable.
			this._DesignHeaterSets_DesignConnectionID = new EntitySet<DesignHeaterSet>(new Action<DesignHeaterSet>(this.attach_DesignHeaterSets_DesignConnectionID), new Action<DesignHeaterSet>(this.detach_DesignHeaterSets_DesignConnectionID));
			this._Connection = default(EntityRef<Connection>);
			this._DesignError = default(EntityRef<DesignError>);
		}
		
		/// <summary>
		/// Primary key and foreign key to Connection at once. UpdateCheck.Never leaves it out of
		/// the concurrency check on update.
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
				if((this._ConnectionID != value))
				{
					// Throws once a Connection is loaded or assigned, so the key cannot drift from
					// the linked entity. Change it through Connection instead.
					if(this._Connection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The flag is saved and restored around the events, so a handler that toggles
					// it during this set does not leave it toggled.
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignErrorID", DbType="Int NOT NULL", CanBeNull=false)]
		public int DesignErrorID
		{
			get
			{
				return this._DesignErrorID;
			}
			set
			{
				if((this._DesignErrorID != value))
				{
					if(this._DesignError.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._DesignErrorID = value;
					this.SendPropertyChanged("DesignErrorID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfPasses", DbType="Int NOT NULL", CanBeNull=false)]
		public int NumberOfPasses
		{
			get
			{
				return this._NumberOfPasses;
			}
			set
			{
				if((this._NumberOfPasses != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._NumberOfPasses = value;
					this.SendPropertyChanged("NumberOfPasses");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCurrent", DbType="Float NOT NULL", CanBeNull=false)]
		public double OperatingCurrent
		{
			get
			{
				return this._OperatingCurrent;
			}
			set
			{
				// Double inequality, so NaN always counts as a change.
				if((this._OperatingCurrent != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._OperatingCurrent = value;
					this.SendPropertyChanged("OperatingCurrent");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaximumCurrent", DbType="Float NOT NULL", CanBeNull=false)]
		public double MaximumCurrent
		{
			get
			{
				return this._MaximumCurrent;
			}
			set
			{
				if((this._MaximumCurrent != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._MaximumCurrent = value;
					this.SendPropertyChanged("MaximumCurrent");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		/// <summary>
		/// Heater sets are matched by this row's ConnectionID against their DesignConnectionID, so
		/// the set follows the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignConnection_DesignHeaterSet", Storage="_DesignHeaterSets_DesignConnectionID", ThisKey="ConnectionID", OtherKey="DesignConnectionID")]
		public EntitySet<DesignHeaterSet> DesignHeaterSets_DesignConnectionID
		{
			get
			{
				return this._DesignHeaterSets_DesignConnectionID;
			}
			set
			{
				// Assign refills the existing set rather than replacing the object, so the
				// callbacks wired in the constructor stay in place.
				this._DesignHeaterSets_DesignConnectionID.Assign(value);
			}
		}
		
		private void attach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity)
		{
			// PropertyChanging is raised on this connection before the item's back-reference
			// moves, so listeners hear of the change to the set.
			this.SendPropertyChanging();
			entity.DesignConnection = this;
		}
		
		private void detach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity)
		{
			this.SendPropertyChanging();
			entity.DesignConnection = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Connection_DesignConnection", Storage="_Connection", ThisKey="ConnectionID", OtherKey="ConnectionID", IsForeignKey=true)]
		public Connection Connection
		{
			get
			{
				return this._Connection.Entity;
			}
			set
			{
				Connection previousValue = this._Connection.Entity;
				// Also runs for the same entity when the reference was never loaded or assigned,
				// which marks it as assigned.
				if (((previousValue != value) 
							|| (this._Connection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old Connection is told, so a call back
						// from it finds no previous value here.
						this._Connection.Entity = null;
						previousValue.DesignConnection = null;
					}
					this._Connection.Entity = value;
					if ((value != null))
					{
						value.DesignConnection = this;
						// The key is copied without its own events. For example, a Connection with
						// ConnectionID G gives G here, and null gives Guid.Empty in the else
						// branch.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignConnection", Storage="_DesignError", ThisKey="DesignErrorID", OtherKey="DesignErrorID", IsForeignKey=true)]
		public DesignError DesignError
		{
			get
			{
				return this._DesignError.Entity;
			}
			set
			{
				DesignError previousValue = this._DesignError.Entity;
				if (((previousValue != value) 
							|| (this._DesignError.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DesignError.Entity = null;
						previousValue.DesignConnections_DesignErrorID.Remove(this);
					}
					// The entity is stored before the Add, so DesignError's attach callback, which
					// sets this property back to the same error, sees no change and returns.
					this._DesignError.Entity = value;
					if ((value != null))
					{
						value.DesignConnections_DesignErrorID.Add(this);
						this._DesignErrorID = value.DesignErrorID;
					}
					else
					{
						// A cleared error leaves DesignErrorID at 0.
						this._DesignErrorID = default(int);
					}
					this.SendPropertyChanged("DesignError");
				}
			}
		}
	}
}
#pragma warning restore 1591
