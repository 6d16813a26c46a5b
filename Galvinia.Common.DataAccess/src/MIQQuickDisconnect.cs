/*
 * Maps one MIQQuickDisconnect row to a change-reporting LINQ to SQL object and exposes the
 * DefaultMIQSpecification rows whose MIQQuickDisconnectID matches its key. The key is a database
 * identity that is read back after insert. Scalar setters raise PropertyChanging and then
 * PropertyChanged only when the value differs, and only while PropertyChangeEventsEnabled is true.
 * Adding a specification to the set, or removing one from it, runs a callback that sets or clears
 * that specification's MIQQuickDisconnect reference.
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
    /// Row of the MIQQuickDisconnect table.
    /// </summary>
    [Table(Name = "MIQQuickDisconnect")]
    public partial class MIQQuickDisconnect : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// The shared empty-name arguments mean PropertyChanging listeners cannot tell which
        /// property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MIQQuickDisconnectID;
        private string _QuickDisconnectType;
        private string _QuickDisconnectionDescription;

        /// <summary>
        /// This set is built once in the constructor; later assignments replace its contents, not
        /// the set.
        /// </summary>
        private EntitySet<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQQuickDisconnectID;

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

        public MIQQuickDisconnect()
        {
            this.PropertyChangeEventsEnabled = true;
            // The callbacks passed here keep each specification's MIQQuickDisconnect reference
            // matching its membership in this set.
            this._DefaultMIQSpecifications_MIQQuickDisconnectID = new EntitySet<DefaultMIQSpecification>(new Action<DefaultMIQSpecification>(this.attach_DefaultMIQSpecifications_MIQQuickDisconnectID), new Action<DefaultMIQSpecification>(this.detach_DefaultMIQSpecifications_MIQQuickDisconnectID));
        }

        public enum PropertyMembers
        {
            MIQQuickDisconnectID, QuickDisconnectType, QuickDisconnectionDescription
        };

        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert copies it back after insert, so a
        /// new row reads 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_MIQQuickDisconnectID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQQuickDisconnectID
        {
            get { return this._MIQQuickDisconnectID; }
            set { if (this._MIQQuickDisconnectID != value) { this.SendPropertyChanging(); this._MIQQuickDisconnectID = value; this.SendPropertyChanged("MIQQuickDisconnectID"); } }
        }

        /// <summary>
        /// CanBeNull = false marks the type as required to LINQ to SQL, though the setter does not
        /// reject null.
        /// </summary>
        [Column(Storage = "_QuickDisconnectType", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string QuickDisconnectType
        {
            get { return this._QuickDisconnectType; }
            set { if (this._QuickDisconnectType != value) { this.SendPropertyChanging(); this._QuickDisconnectType = value; this.SendPropertyChanged("QuickDisconnectType"); } }
        }

        /// <summary>
        /// The description is optional, holding up to 60 characters or NULL. Equal string contents
        /// count as no change.
        /// </summary>
        [Column(Storage = "_QuickDisconnectionDescription", DbType = "VarChar(60)")]
        public string QuickDisconnectionDescription
        {
            get { return this._QuickDisconnectionDescription; }
            set { if (this._QuickDisconnectionDescription != value) { this.SendPropertyChanging(); this._QuickDisconnectionDescription = value; this.SendPropertyChanged("QuickDisconnectionDescription"); } }
        }

        [Association(Name = "MIQQuickDisconnect_DefaultMIQSpecification", Storage = "_DefaultMIQSpecifications_MIQQuickDisconnectID", ThisKey = "MIQQuickDisconnectID", OtherKey = "MIQQuickDisconnectID")]
        public EntitySet<DefaultMIQSpecification> DefaultMIQSpecifications_MIQQuickDisconnectID
        {
            get { return this._DefaultMIQSpecifications_MIQQuickDisconnectID; }
            // Assign replaces the set's contents in place, so the attach and detach callbacks stay
            // wired.
            set { this._DefaultMIQSpecifications_MIQQuickDisconnectID.Assign(value); }
        }

        /// <summary>
        /// This runs when a specification is added. PropertyChanging fires on this row, then the
        /// specification's MIQQuickDisconnect is pointed here.
        /// </summary>
        private void attach_DefaultMIQSpecifications_MIQQuickDisconnectID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQQuickDisconnect = this; }

        /// <summary>
        /// This runs when a specification is removed. PropertyChanging fires on this row, then the
        /// specification's MIQQuickDisconnect is set to null.
        /// </summary>
        private void detach_DefaultMIQSpecifications_MIQQuickDisconnectID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQQuickDisconnect = null; }
    }
}
