/*
 * Maps one row of the ConnectionMIQSpecification table to an object that LINQ to SQL can load,
 * track and save. The row shares its key with the Connection it belongs to. Each column setter
 * first compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, write the field and raise PropertyChanged with the property's name, and both
 * events are gated by PropertyChangeEventsEnabled. The key and the Connection reference share
 * state: once the reference holds a value, the key changes only through the Connection setter,
 * which writes the key field itself.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Row of the ConnectionMIQSpecification table.
    /// </summary>
    [Table(Name = "ConnectionMIQSpecification")]
    public partial class ConnectionMIQSpecification : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event of
        /// every row, so listeners to that event are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _ConnectionID;
        private int _MIQColdLeadSizeID;
        private bool _IsLaserWeld;
        private bool _IsPullingEye;
        private bool _IsReverseGland;
        private bool _IsGlandThreadTypeMetric;
        private int _MIQQuickDisconnectID;
        private bool _IsAttachmentMethodTieWire;
        private string _Notes;
        private System.Nullable<int> _MIQMethodOfProtectionID;
        private decimal _ColdLeadLength;
        private bool _IsColdLeadLengthMetric;
        private bool _IsColdLeadLengthCustom;

        /// <summary>
        /// HasLoadedOrAssignedValue on this reference becomes true once a Connection is loaded or
        /// assigned, and from then on the ConnectionID setter refuses changes.
        /// </summary>
        private EntityRef<Connection> _Connection;

        /// <summary>
        /// Both Send methods check this flag, so false silences both events for every property
        /// while setters still store values; any listener, such as a DataContext tracking the row
        /// through these events, then hears nothing. The constructor sets it to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ConnectionMIQSpecification()
        {
            this.PropertyChangeEventsEnabled = true;
            // A default EntityRef holds no entity and reports no loaded or assigned value, so
            // ConnectionID can be set freely on a new row.
            this._Connection = default(EntityRef<Connection>);
        }

        public enum PropertyMembers
        {
            ConnectionID, MIQColdLeadSizeID, IsLaserWeld, IsPullingEye, IsReverseGland, IsGlandThreadTypeMetric,
            MIQQuickDisconnectID, IsAttachmentMethodTieWire, Notes, MIQMethodOfProtectionID, ColdLeadLength,
            IsColdLeadLengthMetric, IsColdLeadLengthCustom, Connection
        };

        /// <summary>
        /// The primary key is also the foreign key to Connection, so there is at most one such row
        /// per Connection. UpdateCheck.Never keeps this column out of the optimistic concurrency
        /// check on update.
        /// </summary>
        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set
            {
                if (this._ConnectionID != value)
                {
                    // Once a Connection is loaded or assigned, a new key could disagree with it,
                    // so LINQ to SQL's exception is thrown; change the Connection property
                    // instead. For example, after Connection = c, assigning c.ConnectionID again
                    // is a no-op because of the comparison above, but any other value throws.
                    if (this._Connection.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ConnectionID = value;
                    this.SendPropertyChanged("ConnectionID");
                }
            }
        }

        [Column(Storage = "_MIQColdLeadSizeID", DbType = "Int NOT NULL")]
        public int MIQColdLeadSizeID
        {
            get { return this._MIQColdLeadSizeID; }
            set { if (this._MIQColdLeadSizeID != value) { this.SendPropertyChanging(); this._MIQColdLeadSizeID = value; this.SendPropertyChanged("MIQColdLeadSizeID"); } }
        }

        [Column(Storage = "_IsLaserWeld", DbType = "Bit NOT NULL")]
        public bool IsLaserWeld
        {
            get { return this._IsLaserWeld; }
            set { if (this._IsLaserWeld != value) { this.SendPropertyChanging(); this._IsLaserWeld = value; this.SendPropertyChanged("IsLaserWeld"); } }
        }

        [Column(Storage = "_IsPullingEye", DbType = "Bit NOT NULL")]
        public bool IsPullingEye
        {
            get { return this._IsPullingEye; }
            set { if (this._IsPullingEye != value) { this.SendPropertyChanging(); this._IsPullingEye = value; this.SendPropertyChanged("IsPullingEye"); } }
        }

        [Column(Storage = "_IsReverseGland", DbType = "Bit NOT NULL")]
        public bool IsReverseGland
        {
            get { return this._IsReverseGland; }
            set { if (this._IsReverseGland != value) { this.SendPropertyChanging(); this._IsReverseGland = value; this.SendPropertyChanged("IsReverseGland"); } }
        }

        [Column(Storage = "_IsGlandThreadTypeMetric", DbType = "Bit NOT NULL")]
        public bool IsGlandThreadTypeMetric
        {
            get { return this._IsGlandThreadTypeMetric; }
            set { if (this._IsGlandThreadTypeMetric != value) { this.SendPropertyChanging(); this._IsGlandThreadTypeMetric = value; this.SendPropertyChanged("IsGlandThreadTypeMetric"); } }
        }

        [Column(Storage = "_MIQQuickDisconnectID", DbType = "Int NOT NULL")]
        public int MIQQuickDisconnectID
        {
            get { return this._MIQQuickDisconnectID; }
            set { if (this._MIQQuickDisconnectID != value) { this.SendPropertyChanging(); this._MIQQuickDisconnectID = value; this.SendPropertyChanged("MIQQuickDisconnectID"); } }
        }

        [Column(Storage = "_IsAttachmentMethodTieWire", DbType = "Bit NOT NULL")]
        public bool IsAttachmentMethodTieWire
        {
            get { return this._IsAttachmentMethodTieWire; }
            set { if (this._IsAttachmentMethodTieWire != value) { this.SendPropertyChanging(); this._IsAttachmentMethodTieWire = value; this.SendPropertyChanged("IsAttachmentMethodTieWire"); } }
        }

        /// <summary>
        /// The column is nullable and holds up to 2000 characters. String != compares contents, so
        /// assigning an equal string raises no events.
        /// </summary>
        [Column(Storage = "_Notes", DbType = "NVarChar(2000)")]
        public string Notes
        {
            get { return this._Notes; }
            set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } }
        }

        [Column(Storage = "_MIQMethodOfProtectionID", DbType = "Int")]
        public System.Nullable<int> MIQMethodOfProtectionID
        {
            get { return this._MIQMethodOfProtectionID; }
            set { if (this._MIQMethodOfProtectionID != value) { this.SendPropertyChanging(); this._MIQMethodOfProtectionID = value; this.SendPropertyChanged("MIQMethodOfProtectionID"); } }
        }

        /// <summary>
        /// Decimal(4,1) keeps one digit after the point and at most 999.9 in size.
        /// MIQColdLeadLength reads this column together with the metric and custom flags below.
        /// </summary>
        [Column(Storage = "_ColdLeadLength", DbType = "Decimal(4,1) NOT NULL")]
        public decimal ColdLeadLength
        {
            get { return this._ColdLeadLength; }
            set { if (this._ColdLeadLength != value) { this.SendPropertyChanging(); this._ColdLeadLength = value; this.SendPropertyChanged("ColdLeadLength"); } }
        }

        [Column(Storage = "_IsColdLeadLengthMetric", DbType = "Bit NOT NULL")]
        public bool IsColdLeadLengthMetric
        {
            get { return this._IsColdLeadLengthMetric; }
            set { if (this._IsColdLeadLengthMetric != value) { this.SendPropertyChanging(); this._IsColdLeadLengthMetric = value; this.SendPropertyChanged("IsColdLeadLengthMetric"); } }
        }

        [Column(Storage = "_IsColdLeadLengthCustom", DbType = "Bit NOT NULL")]
        public bool IsColdLeadLengthCustom
        {
            get { return this._IsColdLeadLengthCustom; }
            set { if (this._IsColdLeadLengthCustom != value) { this.SendPropertyChanging(); this._IsColdLeadLengthCustom = value; this.SendPropertyChanged("IsColdLeadLengthCustom"); } }
        }

        /// <summary>
        /// ThisKey and OtherKey both name ConnectionID, so the row links to the Connection with the
        /// same key; IsForeignKey marks this side as the dependent one.
        /// </summary>
        [Association(Name = "Connection_ConnectionMIQSpecification", Storage = "_Connection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
        public Connection Connection
        {
            get { return this._Connection.Entity; }
            set
            {
                Connection previousValue = this._Connection.Entity;
                // The second test lets the assignment run even when the value equals the current
                // null entity but nothing was ever loaded, so assigning null to a fresh row still
                // marks the reference as assigned.
                if (previousValue != value || this._Connection.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the previous Connection is told. If that
                        // call comes back into this setter with null, previousValue and value are
                        // both null and the reference is already assigned, so nothing is repeated.
                        this._Connection.Entity = null;
                        previousValue.ConnectionMIQSpecification = null;
                    }
                    this._Connection.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionMIQSpecification = this;
                        // The key field is written directly because the ConnectionID setter would
                        // now throw, and no separate ConnectionID event is raised. For example,
                        // assigning a Connection with key K sets ConnectionID to K and reports
                        // only "Connection".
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

        #region This part is manually maintained, not code generated
        /// <summary>
        /// The cold lead length stored on this row; it is a standard option unless it was entered
        /// as a custom length.
        /// </summary>
        public MIQColdLeadLength MIQColdLeadLength
        {
            // A new object is built from three columns on every read; the property is not mapped
            // and raises no events of its own. For example, ColdLeadLength 12.5,
            // IsColdLeadLengthMetric true and IsColdLeadLengthCustom false give Length 12.5,
            // IsMetric true and IsStandardOption true.
            get { return new MIQColdLeadLength { Length = ColdLeadLength, IsMetric = IsColdLeadLengthMetric, IsStandardOption = !IsColdLeadLengthCustom }; }
        }
        #endregion
    }
}
