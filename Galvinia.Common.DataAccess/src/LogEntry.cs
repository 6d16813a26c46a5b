/*
 * Maps the LogEntry table for LINQ to SQL: a required message with optional stack trace and trace
 * text, typed by a LogEntryType row and referenced by DesignCircuit rows through their
 * DesignExceptionLogEntryID key. Each column setter skips equal values and wraps the write in
 * PropertyChanging and PropertyChanged, both gated by PropertyChangeEventsEnabled. The
 * LogEntryType setter keeps the type's LogEntries_LogEntryTypeID collection and the LogEntryTypeID
 * field in step. The circuit set's attach and detach callbacks set or clear each circuit's
 * LogEntry reference as it enters or leaves the set.
 */
namespace Galvinia.Common.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="LogEntry")]
    public partial class LogEntry : Interfaces.IKeyEntity<System.Guid>, Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, Interfaces.IDesignEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
#region Enumerations

        public enum PropertyMembers
        {
            LogEntryID,
            LogEntryTypeID,
            Message,
            ExceptionStackTrace,
            TraceOutput,
            LogEntryType
        }
#endregion
        
        private System.Guid _LogEntryID;
        
        private int _LogEntryTypeID;
        
        private string _Message;
        
        private string _ExceptionStackTrace;
        
        private string _TraceOutput;
        
        /// <summary>
        /// Holds the design circuits whose DesignExceptionLogEntryID points at this entry; built in
        /// the constructor with attach and detach callbacks.
        /// </summary>
        private EntitySet<DesignCircuit> _DesignCircuits_DesignExceptionLogEntryID;
        
        private EntityRef<LogEntryType> _LogEntryType;

        public Boolean PropertyChangeEventsEnabled { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public LogEntry()
        {
            PropertyChangeEventsEnabled = true;
            // The set must be built with these callbacks so that adding or removing a circuit
            // through it also updates that circuit's LogEntry reference.
            this._DesignCircuits_DesignExceptionLogEntryID = new EntitySet<DesignCircuit>(new Action<DesignCircuit>(this.attach_DesignCircuits_DesignExceptionLogEntryID), new Action<DesignCircuit>(this.detach_DesignCircuits_DesignExceptionLogEntryID));
            this._LogEntryType = default(EntityRef<LogEntryType>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogEntryID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public System.Guid LogEntryID
        {
            get
            {
                return this._LogEntryID;
            }
            set
            {
                // Primary key with no association guard, unlike LogEntryTypeID, so nothing here
                // blocks changing it.
                if ((this._LogEntryID != value))
                {
                    this.SendPropertyChanging();
                    this._LogEntryID = value;
                    this.SendPropertyChanged("LogEntryID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogEntryTypeID", DbType="Int NOT NULL", CanBeNull=false)]
        public int LogEntryTypeID
        {
            get
            {
                return this._LogEntryTypeID;
            }
            set
            {
                if ((this._LogEntryTypeID != value))
                {
					// Throws once LogEntryType is loaded or assigned, even to null; after that,
					// change the type by assigning LogEntryType, which writes the ID field itself.
					if (this._LogEntryType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._LogEntryTypeID = value;
                    this.SendPropertyChanged("LogEntryTypeID");
                }
            }
        }
        
        /// <summary>
        /// Required column of up to 1000 Unicode characters; string != compares by value, so
        /// setting an identical string raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if ((this._Message != value))
                {
                    this.SendPropertyChanging();
                    this._Message = value;
                    this.SendPropertyChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of unlimited length; null is allowed, as it is for
        /// TraceOutput.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExceptionStackTrace", DbType="VarChar(MAX)")]
        public string ExceptionStackTrace
        {
            get
            {
                return this._ExceptionStackTrace;
            }
            set
            {
                if ((this._ExceptionStackTrace != value))
                {
                    this.SendPropertyChanging();
                    this._ExceptionStackTrace = value;
                    this.SendPropertyChanged("ExceptionStackTrace");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TraceOutput", DbType="VarChar(MAX)")]
        public string TraceOutput
        {
            get
            {
                return this._TraceOutput;
            }
            set
            {
                if ((this._TraceOutput != value))
                {
                    this.SendPropertyChanging();
                    this._TraceOutput = value;
                    this.SendPropertyChanged("TraceOutput");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogEntry_DesignCircuit", Storage="_DesignCircuits_DesignExceptionLogEntryID", ThisKey="LogEntryID", OtherKey="DesignExceptionLogEntryID")]
        public EntitySet<DesignCircuit> DesignCircuits_DesignExceptionLogEntryID
        {
            get
            {
                return this._DesignCircuits_DesignExceptionLogEntryID;
            }
            set
            {
                // Assign replaces the set's contents with the given circuits, running detach for
                // each removed circuit and attach for each added one.
                this._DesignCircuits_DesignExceptionLogEntryID.Assign(value);
            }
        }
        
        private void attach_DesignCircuits_DesignExceptionLogEntryID(DesignCircuit entity)
        {
            // Raises PropertyChanging on this entry before the circuit's reference is pointed
            // here, so change tracking sees this side of the link change too.
            this.SendPropertyChanging();
            entity.LogEntry = this;
        }
        
        private void detach_DesignCircuits_DesignExceptionLogEntryID(DesignCircuit entity)
        {
            // Clears the circuit's LogEntry reference when it leaves the set; the circuit itself
            // is not deleted.
            this.SendPropertyChanging();
            entity.LogEntry = null;
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogEntryType_LogEntry", Storage="_LogEntryType", ThisKey="LogEntryTypeID", OtherKey="LogEntryTypeID", IsForeignKey=true)]
        public LogEntryType LogEntryType
        {
            get
            {
                return this._LogEntryType.Entity;
            }
            set
            {
                LogEntryType previousValue = this._LogEntryType.Entity;
                // Also runs for an unchanged value when the reference was never loaded or
                // assigned; e.g. assigning null to a new entry marks it assigned and sets
                // LogEntryTypeID to 0.
                if (((previousValue != value) 
                            || (this._LogEntryType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing this side before removing from the old type's collection means
                        // any callback that nulls this property finds previousValue already null
                        // and stops.
                        this._LogEntryType.Entity = null;
                        previousValue.LogEntries_LogEntryTypeID.Remove(this);
                    }
                    this._LogEntryType.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new type's collection and copies its ID straight into the
                        // field, bypassing the LogEntryTypeID setter that would now throw.
                        value.LogEntries_LogEntryTypeID.Add(this);
                        this._LogEntryTypeID = value.LogEntryTypeID;
                    }
                    else
                    {
                        this._LogEntryTypeID = default(int);
                    }
                    this.SendPropertyChanged("LogEntryType");
                }
            }
        }
    }
}
#pragma warning restore 1591
