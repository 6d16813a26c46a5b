/*
 * Maps dbo.DesignCircuit for LINQ to SQL as one row per circuit. It is keyed by the same Guid as
 * its Circuit and holds the last design time, status, error, optional exception log entry, trace
 * text and operating load. Scalar setters follow the compare, PropertyChanging, store,
 * PropertyChanged pattern, gated by PropertyChangeEventsEnabled. Each foreign key has an ID
 * property and an entity property backed by an EntityRef. Once the EntityRef has a loaded or
 * assigned value, the ID can change only through the entity property, which rewires both ends of
 * the link and copies the key across. Circuit is one-to-one through the Circuit's DesignCircuit
 * property. DesignError, DesignStatus and LogEntry each keep a collection of DesignCircuits that
 * is updated with Remove and Add.
 */
using Entrance;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DesignCircuit")]
	public class DesignCircuit : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _CircuitID;
		
		private System.Nullable<System.DateTime> _LastDesigned;
		
		private int _DesignStatusID;
		
		private int _DesignErrorID;
		
		private System.Nullable<System.Guid> _DesignExceptionLogEntryID;
		
		private string _TraceOutput;
		
		private double _CircuitOperatingLoad;
		
		private EntityRef<Circuit> _Circuit;
		
		private EntityRef<DesignError> _DesignError;
		
		private EntityRef<DesignStatus> _DesignStatus;
		
		private EntityRef<LogEntry> _LogEntry;

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public enum PropertyMembers
		{
			CircuitID,
			LastDesigned,
			DesignStatusID,
			DesignErrorID,
			DesignExceptionLogEntryID,
			TraceOutput,
			CircuitOperatingLoad,
			Circuit,
			DesignError,
			DesignStatus,
			LogEntry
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
		public DesignCircuit()
		{
			this.PropertyChangeEventsEnabled = true;
			// A default EntityRef holds no entity and has no loaded or assigned value, so the ID
			// properties stay freely settable until a related entity is loaded or assigned.
			this._Circuit = default(EntityRef<Circuit>);
			this._DesignError = default(EntityRef<DesignError>);
			this._DesignStatus = default(EntityRef<DesignStatus>);
			this._LogEntry = default(EntityRef<LogEntry>);
		}
		
		/// <summary>
		/// CircuitID is both the primary key and the foreign key to Circuit. UpdateCheck.Never
		/// leaves it out of the optimistic concurrency comparison LINQ to SQL makes on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid CircuitID
		{
			get
			{
				return this._CircuitID;
			}
			set
			{
				if((this._CircuitID != value))
				{
					// Changing the raw key while a Circuit is attached would split the key from
					// the entity, so it throws. Change the link through the Circuit property
					// instead.
					if(this._Circuit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CircuitID = value;
					this.SendPropertyChanged("CircuitID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDesigned", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastDesigned
		{
			get
			{
				return this._LastDesigned;
			}
			set
			{
				// Lifted Nullable comparison: null against null counts as unchanged, and null
				// against any date counts as a change.
				if((this._LastDesigned != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._LastDesigned = value;
					this.SendPropertyChanged("LastDesigned");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignStatusID", DbType="Int NOT NULL", CanBeNull=false)]
		public int DesignStatusID
		{
			get
			{
				return this._DesignStatusID;
			}
			set
			{
				if((this._DesignStatusID != value))
				{
					// Same guard as CircuitID: once a DesignStatus is loaded or assigned, the
					// status ID follows that entity and cannot be set directly.
					if(this._DesignStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._DesignStatusID = value;
					this.SendPropertyChanged("DesignStatusID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignExceptionLogEntryID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> DesignExceptionLogEntryID
		{
			get
			{
				return this._DesignExceptionLogEntryID;
			}
			set
			{
				// This key is nullable, so it can be cleared to null, unlike the int keys whose
				// cleared value is 0.
				if((this._DesignExceptionLogEntryID != value))
				{
					if(this._LogEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._DesignExceptionLogEntryID = value;
					this.SendPropertyChanged("DesignExceptionLogEntryID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TraceOutput", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TraceOutput
		{
			get
			{
				return this._TraceOutput;
			}
			set
			{
				if((this._TraceOutput != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._TraceOutput = value;
					this.SendPropertyChanged("TraceOutput");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitOperatingLoad", DbType="Float NOT NULL", CanBeNull=false)]
		public double CircuitOperatingLoad
		{
			get
			{
				return this._CircuitOperatingLoad;
			}
			set
			{
				// Plain double inequality, so assigning NaN always counts as a change, even over
				// NaN.
				if((this._CircuitOperatingLoad != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CircuitOperatingLoad = value;
					this.SendPropertyChanged("CircuitOperatingLoad");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Circuit_DesignCircuit", Storage="_Circuit", ThisKey="CircuitID", OtherKey="CircuitID", IsForeignKey=true)]
		public Circuit Circuit
		{
			get
			{
				return this._Circuit.Entity;
			}
			set
			{
				Circuit previousValue = this._Circuit.Entity;
				// Also runs for the same entity if the reference was never loaded or assigned, so
				// a first assignment, even of null, marks the EntityRef as assigned.
				if (((previousValue != value) 
							|| (this._Circuit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This side is cleared before the old Circuit is told. If that Circuit's
					// setter calls back here, the previous value already reads null.
					if ((previousValue != null))
					{
						this._Circuit.Entity = null;
						previousValue.DesignCircuit = null;
					}
					this._Circuit.Entity = value;
					if ((value != null))
					{
						value.DesignCircuit = this;
						// The key field is written directly, so only "Circuit" is announced, not
						// "CircuitID", and the guard in the CircuitID setter is not involved. For
						// example, assigning a Circuit whose CircuitID is G copies G here, and
						// assigning null stores Guid.Empty in the else branch.
						this._CircuitID = value.CircuitID;
					}
					else
					{
						this._CircuitID = default(System.Guid);
					}
					this.SendPropertyChanged("Circuit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignCircuit", Storage="_DesignError", ThisKey="DesignErrorID", OtherKey="DesignErrorID", IsForeignKey=true)]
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
						previousValue.DesignCircuits_DesignErrorID.Remove(this);
					}
					// The entity is stored before the Add. When DesignError's attach callback sets
					// this DesignError property back to the same object, it finds previousValue
					// equal to value with an assigned reference and does nothing.
					this._DesignError.Entity = value;
					if ((value != null))
					{
						value.DesignCircuits_DesignErrorID.Add(this);
						this._DesignErrorID = value.DesignErrorID;
					}
					else
					{
						// Clearing the link sets DesignErrorID to 0, the int default.
						this._DesignErrorID = default(int);
					}
					this.SendPropertyChanged("DesignError");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignStatus_DesignCircuit", Storage="_DesignStatus", ThisKey="DesignStatusID", OtherKey="DesignStatusID", IsForeignKey=true)]
		public DesignStatus DesignStatus
		{
			get
			{
				return this._DesignStatus.Entity;
			}
			set
			{
				DesignStatus previousValue = this._DesignStatus.Entity;
				if (((previousValue != value) 
							|| (this._DesignStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DesignStatus.Entity = null;
						previousValue.DesignCircuits_DesignStatusID.Remove(this);
					}
					// Same ordering as DesignError: store first, then Add, so a callback from the
					// status's set returning to this setter is a no-op.
					this._DesignStatus.Entity = value;
					if ((value != null))
					{
						value.DesignCircuits_DesignStatusID.Add(this);
						this._DesignStatusID = value.DesignStatusID;
					}
					else
					{
						// A cleared status leaves DesignStatusID at 0.
						this._DesignStatusID = default(int);
					}
					this.SendPropertyChanged("DesignStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogEntry_DesignCircuit", Storage="_LogEntry", ThisKey="DesignExceptionLogEntryID", OtherKey="LogEntryID", IsForeignKey=true)]
		public LogEntry LogEntry
		{
			get
			{
				return this._LogEntry.Entity;
			}
			set
			{
				LogEntry previousValue = this._LogEntry.Entity;
				if (((previousValue != value) 
							|| (this._LogEntry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LogEntry.Entity = null;
						previousValue.DesignCircuits_DesignExceptionLogEntryID.Remove(this);
					}
					this._LogEntry.Entity = value;
					if ((value != null))
					{
						value.DesignCircuits_DesignExceptionLogEntryID.Add(this);
						this._DesignExceptionLogEntryID = value.LogEntryID;
					}
					else
					{
						// Detaching the log entry stores null rather than Guid.Empty, in line with
						// the nullable column.
						this._DesignExceptionLogEntryID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("LogEntry");
				}
			}
		}
	}
}
#pragma warning restore 1591
