/*
 * Maps one MIQMethodOfProtection row to a change-reporting LINQ to SQL object and exposes the
 * DefaultMIQSpecification rows that refer to its key. Unlike MIQColdLeadSize and
 * MIQQuickDisconnect, its integer key is not generated by the database, so the caller must supply
 * it. Setters notify only on a real change and only while PropertyChangeEventsEnabled is true. The
 * specification set's callbacks keep each specification's MIQMethodOfProtection reference in step
 * with membership of the set.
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
    /// Row of the MIQMethodOfProtection table.
    /// </summary>
    [Table(Name = "MIQMethodOfProtection")]
    public partial class MIQMethodOfProtection : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// The shared empty-name arguments mean PropertyChanging listeners cannot tell which
        /// property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MIQMethodOfProtectionID;
        private string _MethodOfProtectionType;

        private EntitySet<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQMethodOfProtectionID;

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

        public MIQMethodOfProtection()
        {
            this.PropertyChangeEventsEnabled = true;
            // The attach and detach callbacks given here are what set or clear a specification's
            // MIQMethodOfProtection when it enters or leaves this set.
            this._DefaultMIQSpecifications_MIQMethodOfProtectionID = new EntitySet<DefaultMIQSpecification>(new Action<DefaultMIQSpecification>(this.attach_DefaultMIQSpecifications_MIQMethodOfProtectionID), new Action<DefaultMIQSpecification>(this.detach_DefaultMIQSpecifications_MIQMethodOfProtectionID));
        }

        public enum PropertyMembers
        {
            MIQMethodOfProtectionID, MethodOfProtectionType
        };

        /// <summary>
        /// With no IDENTITY or IsDbGenerated, the inserted key is whatever this property holds,
        /// which is 0 for a new instance until set.
        /// </summary>
        [Column(Storage = "_MIQMethodOfProtectionID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQMethodOfProtectionID
        {
            get { return this._MIQMethodOfProtectionID; }
            set { if (this._MIQMethodOfProtectionID != value) { this.SendPropertyChanging(); this._MIQMethodOfProtectionID = value; this.SendPropertyChanged("MIQMethodOfProtectionID"); } }
        }

        /// <summary>
        /// CanBeNull = false declares the column required to LINQ to SQL, matching NOT NULL, but
        /// the setter itself still accepts null.
        /// </summary>
        [Column(Storage = "_MethodOfProtectionType", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string MethodOfProtectionType
        {
            get { return this._MethodOfProtectionType; }
            set { if (this._MethodOfProtectionType != value) { this.SendPropertyChanging(); this._MethodOfProtectionType = value; this.SendPropertyChanged("MethodOfProtectionType"); } }
        }

        [Association(Name = "MIQMethodOfProtection_DefaultMIQSpecification", Storage = "_DefaultMIQSpecifications_MIQMethodOfProtectionID", ThisKey = "MIQMethodOfProtectionID", OtherKey = "MIQMethodOfProtectionID")]
        public EntitySet<DefaultMIQSpecification> DefaultMIQSpecifications_MIQMethodOfProtectionID
        {
            get { return this._DefaultMIQSpecifications_MIQMethodOfProtectionID; }
            // Assign refills the existing set, so the callbacks wired in the constructor keep
            // working.
            set { this._DefaultMIQSpecifications_MIQMethodOfProtectionID.Assign(value); }
        }

        /// <summary>
        /// This runs when a specification is added. It raises PropertyChanging on this row, then
        /// points the specification's MIQMethodOfProtection here.
        /// </summary>
        private void attach_DefaultMIQSpecifications_MIQMethodOfProtectionID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQMethodOfProtection = this; }

        /// <summary>
        /// This runs when a specification is removed. It raises PropertyChanging on this row, then
        /// sets the specification's MIQMethodOfProtection to null.
        /// </summary>
        private void detach_DefaultMIQSpecifications_MIQMethodOfProtectionID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQMethodOfProtection = null; }
    }
}
