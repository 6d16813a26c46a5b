/*
 * Maps rows of the dbo.LogEntryType, dbo.MIQColdLeadLength, dbo.MIQColdLeadSize,
 * dbo.MIQQuickDisconnect and dbo.MIQUsageMarking tables onto LINQ to SQL entity objects for this
 * upgrade step. Each class keeps column values in private fields behind properties. The scalar
 * setters act only when the new value differs: they raise PropertyChanging before the write and
 * PropertyChanged after it, so a DataContext tracking the object can capture the old state and
 * detect the edit. Both notifications are silenced while PropertyChangeEventsEnabled is false.
 * Each class also owns one EntitySet of child rows, whose attach and detach callbacks set or clear
 * the child's reference back to this parent, keeping both ends of the one-to-many link in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Installation.Database.Tools;
using System.Windows.Forms;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
    /// <summary>
    /// Entity for dbo.LogEntryType; its key is the one column here that the database does not
    /// generate.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.LogEntryType")]
    public class LogEntryType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Backing field for the primary key; holds 0 until the caller assigns a value.
        /// </summary>
        private int _LogEntryTypeID;

        private string _LogEntryTypeName;

        private string _LogEntryTypeDescription;

        private int _SeverityRank;

        /// <summary>
        /// Child LogEntry rows; created once in the constructor so the attach and detach callbacks
        /// stay bound to this instance.
        /// </summary>
        private EntitySet<LogEntry> _LogEntries_LogEntryTypeID;

        /// <summary>
        /// Gate for both notification methods; while false, edits raise no PropertyChanging or
        /// PropertyChanged, so a listening change tracker is not told about them.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a field is written, so a listener can record the value it is about to
        /// lose; passes the shared args that carry no property name.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging.Invoke(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the write with the property's name, e.g. "SeverityRank"; a fresh args
        /// object is built on each call.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Turns notifications on before building the child set, so any later change is reported by
        /// default.
        /// </summary>
        public LogEntryType()
        {
            PropertyChangeEventsEnabled = true;
            // The two callbacks run when LogEntry objects are added to or removed from this set,
            // and they keep each child's back-reference matching its membership.
            _LogEntries_LogEntryTypeID = new EntitySet<LogEntry>(new Action<LogEntry>(this.attach_LogEntries_LogEntryTypeID), new Action<LogEntry>(this.detach_LogEntries_LogEntryTypeID));
        }

        /// <summary>
        /// Primary key with UpdateCheck.Never, so it is left out of optimistic-concurrency checks.
        /// It is not marked IsDbGenerated, so the caller must supply the value before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LogEntryTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int LogEntryTypeID
        {
            get
            {
                return this._LogEntryTypeID;
            }
            set
            {
                // Assigning the current value is a no-op: no events fire and the tracker sees no
                // change.
                if ((this._LogEntryTypeID != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    // Changing must come before the write; if it came after, a tracker would
                    // snapshot the new value as the original and miss the edit.
                    this.SendPropertyChanging();
                    this._LogEntryTypeID = value;
                    this.SendPropertyChanged("LogEntryTypeID");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// VarChar(50) NOT NULL with CanBeNull false, so a null name fails when submitted. The !=
        /// here compares string contents, so assigning an equal string raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LogEntryTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string LogEntryTypeName
        {
            get
            {
                return this._LogEntryTypeName;
            }
            set
            {
                if ((this._LogEntryTypeName != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._LogEntryTypeName = value;
                    this.SendPropertyChanged("LogEntryTypeName");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// VarChar(100) NOT NULL; same change-only-on-difference rule as the name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LogEntryTypeDescription", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string LogEntryTypeDescription
        {
            get
            {
                return this._LogEntryTypeDescription;
            }
            set
            {
                if ((this._LogEntryTypeDescription != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._LogEntryTypeDescription = value;
                    this.SendPropertyChanged("LogEntryTypeDescription");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL ranking value; since an int cannot be null, CanBeNull false adds no extra
        /// limit here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeverityRank", DbType = "Int NOT NULL", CanBeNull = false)]
        public int SeverityRank
        {
            get
            {
                return this._SeverityRank;
            }
            set
            {
                if ((this._SeverityRank != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._SeverityRank = value;
                    this.SendPropertyChanged("SeverityRank");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Links this row to each LogEntry whose LogEntryTypeID equals this row's LogEntryTypeID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "LogEntryType_LogEntry", Storage = "_LogEntries_LogEntryTypeID", ThisKey = "LogEntryTypeID", OtherKey = "LogEntryTypeID")]
        public EntitySet<LogEntry> LogEntries_LogEntryTypeID
        {
            get
            {
                return this._LogEntries_LogEntryTypeID;
            }
            set
            {
                // Assign replaces the set's contents rather than the set object, so the callbacks
                // wired in the constructor keep firing for the new members.
                this._LogEntries_LogEntryTypeID.Assign(value);
            }
        }

        /// <summary>
        /// Run by the EntitySet when a LogEntry joins it; the owner announces a pending change,
        /// then points the child at itself.
        /// </summary>
        private void attach_LogEntries_LogEntryTypeID(LogEntry entity)
        {
            this.SendPropertyChanging();
            // The child's own setter handles the LogEntry side of the link.
            entity.LogEntryType = this;
        }

        /// <summary>
        /// Run when a LogEntry leaves the set; clearing the child's reference keeps it from still
        /// pointing at this owner.
        /// </summary>
        private void detach_LogEntries_LogEntryTypeID(LogEntry entity)
        {
            this.SendPropertyChanging();
            entity.LogEntryType = null;
        }

        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging allocates nothing;
        /// listeners learn which property changed only from the following PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Class properties.
        /// </summary>
        public enum PropertyMembers : int
        {
            /// <summary>
            /// Values follow declaration order: LogEntryTypeID is 0, LogEntryTypeName 1,
            /// LogEntryTypeDescription 2, SeverityRank 3. Inserting or reordering members shifts
            /// these numbers.
            /// </summary>
            LogEntryTypeID,
            LogEntryTypeName,
            LogEntryTypeDescription,
            SeverityRank
        }
    }

    /// <summary>
    /// Entity for dbo.MIQColdLeadLength; it uses the same notification and association scheme as
    /// LogEntryType.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MIQColdLeadLength")]
    public class MIQColdLeadLength : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Backing field for the identity key; it stays 0 until an insert syncs the generated value
        /// back.
        /// </summary>
        private int _MIQColdLeadLengthID;

        private decimal _Length;

        private bool _IsMetric;

        private bool _IsDefault;

        private bool _IsStandardOption;

        /// <summary>
        /// Child ConnectionMIQSpecification rows that reference this length row.
        /// </summary>
        private EntitySet<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQColdLeadLengthID;

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging.Invoke(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MIQColdLeadLength()
        {
            PropertyChangeEventsEnabled = true;
            // Same wiring as the other constructors: the callbacks keep each child's
            // MIQColdLeadLength reference in step with membership in this set.
            _ConnectionMIQSpecifications_MIQColdLeadLengthID = new EntitySet<ConnectionMIQSpecification>(new Action<ConnectionMIQSpecification>(attach_ConnectionMIQSpecifications_MIQColdLeadLengthID), new Action<ConnectionMIQSpecification>(detach_ConnectionMIQSpecifications_MIQColdLeadLengthID));
        }

        /// <summary>
        /// IDENTITY key: IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert copies the
        /// database's new value into the field afterwards, going through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQColdLeadLengthID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQColdLeadLengthID
        {
            get
            {
                return this._MIQColdLeadLengthID;
            }
            set
            {
                if ((this._MIQColdLeadLengthID != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._MIQColdLeadLengthID = value;
                    this.SendPropertyChanged("MIQColdLeadLengthID");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Decimal(4,1) allows at most three digits before the point and one after, e.g. 12.5 fits
        /// but 1000.0 does not. Decimal != ignores scale, so changing 12.5m to 12.50m raises no
        /// events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Length", DbType = "Decimal(4,1) NOT NULL", CanBeNull = false)]
        public decimal Length
        {
            get
            {
                return this._Length;
            }
            set
            {
                if ((this._Length != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Length = value;
                    this.SendPropertyChanged("Length");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; the setter reports a change only when true becomes false or false
        /// becomes true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMetric", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsMetric
        {
            get
            {
                return this._IsMetric;
            }
            set
            {
                if ((this._IsMetric != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsMetric = value;
                    this.SendPropertyChanged("IsMetric");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL; nothing in this class stops several rows from having it set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDefault", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if ((this._IsDefault != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsDefault = value;
                    this.SendPropertyChanged("IsDefault");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, handled the same way as IsMetric.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsStandardOption", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsStandardOption
        {
            get
            {
                return this._IsStandardOption;
            }
            set
            {
                if ((this._IsStandardOption != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsStandardOption = value;
                    this.SendPropertyChanged("IsStandardOption");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Matches ConnectionMIQSpecification rows whose MIQColdLeadLengthID equals this row's key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQColdLeadLength_ConnectionMIQSpecification", Storage = "_ConnectionMIQSpecifications_MIQColdLeadLengthID", ThisKey = "MIQColdLeadLengthID", OtherKey = "MIQColdLeadLengthID")]
        public EntitySet<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQColdLeadLengthID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQColdLeadLengthID;
            }
            set
            {
                // Replaces the set's contents in place, so the attach and detach callbacks stay in
                // effect.
                this._ConnectionMIQSpecifications_MIQColdLeadLengthID.Assign(value);
            }
        }

        /// <summary>
        /// Raises PropertyChanging on this owner and then sets the child's MIQColdLeadLength to
        /// this object.
        /// </summary>
        private void attach_ConnectionMIQSpecifications_MIQColdLeadLengthID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQColdLeadLength = this;
        }

        /// <summary>
        /// Clears the child's MIQColdLeadLength when it leaves this set.
        /// </summary>
        private void detach_ConnectionMIQSpecifications_MIQColdLeadLengthID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQColdLeadLength = null;
        }

        /// <summary>
        /// Shared nameless args for PropertyChanging, used by every instance of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Class properties.
        /// </summary>
        public enum PropertyMembers : int
        {
            /// <summary>
            /// Numbered from 0 in order, so Length is 1 and IsStandardOption is 4.
            /// </summary>
            MIQColdLeadLengthID,
            Length,
            IsMetric,
            IsDefault,
            IsStandardOption
        }
    }

    /// <summary>
    /// Entity for dbo.MIQColdLeadSize, with an identity key, an integer size and a default flag.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MIQColdLeadSize")]
    public class MIQColdLeadSize : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private int _MIQColdLeadSizeID;

        private int _Size;

        private bool _IsDefault;

        /// <summary>
        /// Child ConnectionMIQSpecification rows linked by MIQColdLeadSizeID.
        /// </summary>
        private EntitySet<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQColdLeadSizeID;

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging.Invoke(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MIQColdLeadSize()
        {
            PropertyChangeEventsEnabled = true;
            // Binds the callbacks that keep each child's MIQColdLeadSize reference in step with
            // this set.
            this._ConnectionMIQSpecifications_MIQColdLeadSizeID = new EntitySet<ConnectionMIQSpecification>(new Action<ConnectionMIQSpecification>(this.attach_ConnectionMIQSpecifications_MIQColdLeadSizeID), new Action<ConnectionMIQSpecification>(this.detach_ConnectionMIQSpecifications_MIQColdLeadSizeID));
        }

        /// <summary>
        /// IDENTITY key filled in by the database on insert and synced back into the field through
        /// this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQColdLeadSizeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQColdLeadSizeID
        {
            get
            {
                return this._MIQColdLeadSizeID;
            }
            set
            {
                if ((this._MIQColdLeadSizeID != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._MIQColdLeadSizeID = value;
                    this.SendPropertyChanged("MIQColdLeadSizeID");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; the class applies no range check, so any int, including 0 or a negative
        /// value, is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Size", DbType = "Int NOT NULL", CanBeNull = false)]
        public int Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                if ((this._Size != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Size = value;
                    this.SendPropertyChanged("Size");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL default marker; it is changed only when the new value differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDefault", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if ((this._IsDefault != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsDefault = value;
                    this.SendPropertyChanged("IsDefault");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Joins on MIQColdLeadSizeID between this row and ConnectionMIQSpecification.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQColdLeadSize_ConnectionMIQSpecification", Storage = "_ConnectionMIQSpecifications_MIQColdLeadSizeID", ThisKey = "MIQColdLeadSizeID", OtherKey = "MIQColdLeadSizeID")]
        public EntitySet<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQColdLeadSizeID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQColdLeadSizeID;
            }
            set
            {
                // Replaces the children in place; the set object and its callbacks are kept.
                this._ConnectionMIQSpecifications_MIQColdLeadSizeID.Assign(value);
            }
        }

        /// <summary>
        /// Marks this owner as changing before pointing the child at it.
        /// </summary>
        private void attach_ConnectionMIQSpecifications_MIQColdLeadSizeID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQColdLeadSize = this;
        }

        /// <summary>
        /// Removing a child nulls its MIQColdLeadSize reference.
        /// </summary>
        private void detach_ConnectionMIQSpecifications_MIQColdLeadSizeID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQColdLeadSize = null;
        }

        /// <summary>
        /// One shared args object for every PropertyChanging raised by this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Class properties.
        /// </summary>
        public enum PropertyMembers : int
        {
            /// <summary>
            /// MIQColdLeadSizeID is 0, Size 1, IsDefault 2.
            /// </summary>
            MIQColdLeadSizeID,
            Size,
            IsDefault
        }
    }

    /// <summary>
    /// Entity for dbo.MIQQuickDisconnect, holding a required type name and an optional description.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MIQQuickDisconnect")]
    public class MIQQuickDisconnect : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private int _MIQQuickDisconnectID;

        private string _QuickDisconnectType;

        private string _QuickDisconnectionDescription;

        /// <summary>
        /// Child ConnectionMIQSpecification rows linked by MIQQuickDisconnectID.
        /// </summary>
        private EntitySet<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQQuickDisconnectID;

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging.Invoke(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MIQQuickDisconnect()
        {
            PropertyChangeEventsEnabled = true;
            // The constructor order matters: events are enabled first, then the set is built with
            // this instance's callbacks.
            _ConnectionMIQSpecifications_MIQQuickDisconnectID = new EntitySet<ConnectionMIQSpecification>(new Action<ConnectionMIQSpecification>(attach_ConnectionMIQSpecifications_MIQQuickDisconnectID), new Action<ConnectionMIQSpecification>(detach_ConnectionMIQSpecifications_MIQQuickDisconnectID));
        }

        /// <summary>
        /// IDENTITY key; the caller leaves it unset and reads it after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQQuickDisconnectID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQQuickDisconnectID
        {
            get
            {
                return this._MIQQuickDisconnectID;
            }
            set
            {
                if ((this._MIQQuickDisconnectID != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._MIQQuickDisconnectID = value;
                    this.SendPropertyChanged("MIQQuickDisconnectID");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// VarChar(30) NOT NULL with CanBeNull false; a value longer than 30 characters or a null
        /// value fails when submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuickDisconnectType", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string QuickDisconnectType
        {
            get
            {
                return this._QuickDisconnectType;
            }
            set
            {
                if ((this._QuickDisconnectType != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._QuickDisconnectType = value;
                    this.SendPropertyChanged("QuickDisconnectType");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// VarChar(60) without CanBeNull false, so null is allowed. Null and "" are different
        /// values, so replacing null with "" raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuickDisconnectionDescription", DbType = "VarChar(60)")]
        public string QuickDisconnectionDescription
        {
            get
            {
                return this._QuickDisconnectionDescription;
            }
            set
            {
                if ((this._QuickDisconnectionDescription != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._QuickDisconnectionDescription = value;
                    this.SendPropertyChanged("QuickDisconnectionDescription");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Matches ConnectionMIQSpecification rows whose MIQQuickDisconnectID equals this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQQuickDisconnect_ConnectionMIQSpecification", Storage = "_ConnectionMIQSpecifications_MIQQuickDisconnectID", ThisKey = "MIQQuickDisconnectID", OtherKey = "MIQQuickDisconnectID")]
        public EntitySet<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQQuickDisconnectID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQQuickDisconnectID;
            }
            set
            {
                // Assign swaps the contents and keeps the callbacks bound.
                this._ConnectionMIQSpecifications_MIQQuickDisconnectID.Assign(value);
            }
        }

        /// <summary>
        /// Sets the child's MIQQuickDisconnect to this owner after announcing the change.
        /// </summary>
        private void attach_ConnectionMIQSpecifications_MIQQuickDisconnectID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQQuickDisconnect = this;
        }

        /// <summary>
        /// Clears the child's MIQQuickDisconnect on removal.
        /// </summary>
        private void detach_ConnectionMIQSpecifications_MIQQuickDisconnectID(ConnectionMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.MIQQuickDisconnect = null;
        }

        /// <summary>
        /// Nameless shared args; the named PropertyChanged that follows identifies the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Class properties.
        /// </summary>
        public enum PropertyMembers : int
        {
            /// <summary>
            /// Zero-based in declaration order: ID 0, type 1, description 2.
            /// </summary>
            MIQQuickDisconnectID,
            QuickDisconnectType,
            QuickDisconnectionDescription
        }
    }

    /// <summary>
    /// Entity for dbo.MIQUsageMarking; its children are ConnectionMIQUsageMarking rows rather than
    /// specification rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MIQUsageMarking")]
    public class MIQUsageMarking : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private int _MIQUsageMarkingID;

        private string _UsageMarkingType;

        private string _UsageMarkingDescription;

        /// <summary>
        /// Child ConnectionMIQUsageMarking rows linked by MIQUsageMarkingID.
        /// </summary>
        private EntitySet<ConnectionMIQUsageMarking> _ConnectionMIQUsageMarkings_MIQUsageMarkingID;

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging.Invoke(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MIQUsageMarking()
        {
            PropertyChangeEventsEnabled = true;
            // Wires the callbacks that keep each ConnectionMIQUsageMarking's MIQUsageMarking
            // reference in step with this set.
            _ConnectionMIQUsageMarkings_MIQUsageMarkingID = new EntitySet<ConnectionMIQUsageMarking>(new Action<ConnectionMIQUsageMarking>(this.attach_ConnectionMIQUsageMarkings_MIQUsageMarkingID), new Action<ConnectionMIQUsageMarking>(this.detach_ConnectionMIQUsageMarkings_MIQUsageMarkingID));
        }

        /// <summary>
        /// IDENTITY key, generated by the database and synced back on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQUsageMarkingID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQUsageMarkingID
        {
            get
            {
                return this._MIQUsageMarkingID;
            }
            set
            {
                if ((this._MIQUsageMarkingID != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._MIQUsageMarkingID = value;
                    this.SendPropertyChanged("MIQUsageMarkingID");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// VarChar(30) NOT NULL; a null value fails when submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsageMarkingType", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string UsageMarkingType
        {
            get
            {
                return this._UsageMarkingType;
            }
            set
            {
                if ((this._UsageMarkingType != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._UsageMarkingType = value;
                    this.SendPropertyChanged("UsageMarkingType");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Optional VarChar(60); null is a legal stored value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsageMarkingDescription", DbType = "VarChar(60)")]
        public string UsageMarkingDescription
        {
            get
            {
                return this._UsageMarkingDescription;
            }
            set
            {
                if ((this._UsageMarkingDescription != value))
                {
                    bool propertyChangeEventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._UsageMarkingDescription = value;
                    this.SendPropertyChanged("UsageMarkingDescription");
                    bool flag = this.PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Links on MIQUsageMarkingID to ConnectionMIQUsageMarking rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQUsageMarking_ConnectionMIQUsageMarking", Storage = "_ConnectionMIQUsageMarkings_MIQUsageMarkingID", ThisKey = "MIQUsageMarkingID", OtherKey = "MIQUsageMarkingID")]
        public EntitySet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings_MIQUsageMarkingID
        {
            get
            {
                return this._ConnectionMIQUsageMarkings_MIQUsageMarkingID;
            }
            set
            {
                // Replaces the contents of the existing set, leaving the callbacks attached.
                this._ConnectionMIQUsageMarkings_MIQUsageMarkingID.Assign(value);
            }
        }

        /// <summary>
        /// Announces a change on this owner, then sets the child's MIQUsageMarking to it.
        /// </summary>
        private void attach_ConnectionMIQUsageMarkings_MIQUsageMarkingID(ConnectionMIQUsageMarking entity)
        {
            this.SendPropertyChanging();
            entity.MIQUsageMarking = this;
        }

        /// <summary>
        /// Clears the child's MIQUsageMarking when it is removed from the set.
        /// </summary>
        private void detach_ConnectionMIQUsageMarkings_MIQUsageMarkingID(ConnectionMIQUsageMarking entity)
        {
            this.SendPropertyChanging();
            entity.MIQUsageMarking = null;
        }

        /// <summary>
        /// Shared empty-name args used by SendPropertyChanging in this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Class properties.
        /// </summary>
        public enum PropertyMembers : int
        {
            /// <summary>
            /// MIQUsageMarkingID 0, UsageMarkingType 1, UsageMarkingDescription 2; reordering
            /// changes these numbers.
            /// </summary>
            MIQUsageMarkingID,
            UsageMarkingType,
            UsageMarkingDescription
        }
    }

}
