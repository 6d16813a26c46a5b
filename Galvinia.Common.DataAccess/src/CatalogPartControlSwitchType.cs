/*
 * Maps one row of the CatalogPartControlSwitchType table: a caller-keyed integer ID, a required
 * name, and the one-to-many collection of CatalogPartLocalControlGroup rows whose
 * ControlSwitchTypeID equals this row's ID. Scalar setters raise PropertyChanging and
 * PropertyChanged only when the value really changes, and only while PropertyChangeEventsEnabled
 * is true. The child collection is an EntitySet built in the constructor with attach and detach
 * callbacks. Adding a group to it points that group back at this row, and removing one clears that
 * link.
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
    /// Row of the CatalogPartControlSwitchType table.
    /// </summary>
    [Table(Name = "CatalogPartControlSwitchType")]
    public partial class CatalogPartControlSwitchType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CatalogPartControlSwitchTypeID;
        private string _SwitchTypeName;

        private EntitySet<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_ControlSwitchTypeID;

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

        public CatalogPartControlSwitchType()
        {
            this.PropertyChangeEventsEnabled = true;
            // Field initializers cannot reference this, so the set whose callbacks are this row's
            // instance methods is built here. Each Add or Remove on it runs the matching private
            // method.
            this._CatalogPartLocalControlGroups_ControlSwitchTypeID = new EntitySet<CatalogPartLocalControlGroup>(new Action<CatalogPartLocalControlGroup>(this.attach_CatalogPartLocalControlGroups_ControlSwitchTypeID), new Action<CatalogPartLocalControlGroup>(this.detach_CatalogPartLocalControlGroups_ControlSwitchTypeID));
        }

        public enum PropertyMembers
        {
            CatalogPartControlSwitchTypeID, SwitchTypeName
        };

        /// <summary>
        /// There is no IsDbGenerated, so the caller must supply the key before insert;
        /// UpdateCheck.Never keeps it out of concurrency checks.
        /// </summary>
        [Column(Storage = "_CatalogPartControlSwitchTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CatalogPartControlSwitchTypeID
        {
            get { return this._CatalogPartControlSwitchTypeID; }
            set { if (this._CatalogPartControlSwitchTypeID != value) { this.SendPropertyChanging(); this._CatalogPartControlSwitchTypeID = value; this.SendPropertyChanged("CatalogPartControlSwitchTypeID"); } }
        }

        [Column(Storage = "_SwitchTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string SwitchTypeName
        {
            get { return this._SwitchTypeName; }
            // String != compares contents, so assigning an equal string, or null over null, raises
            // no events.
            set { if (this._SwitchTypeName != value) { this.SendPropertyChanging(); this._SwitchTypeName = value; this.SendPropertyChanged("SwitchTypeName"); } }
        }

        [Association(Name = "CatalogPartControlSwitchType_CatalogPartLocalControlGroup", Storage = "_CatalogPartLocalControlGroups_ControlSwitchTypeID", ThisKey = "CatalogPartControlSwitchTypeID", OtherKey = "ControlSwitchTypeID")]
        public EntitySet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlSwitchTypeID
        {
            get { return this._CatalogPartLocalControlGroups_ControlSwitchTypeID; }
            // Assign replaces the set's contents with the given items. Each dropped group goes
            // through the detach callback and each new one through attach.
            set { this._CatalogPartLocalControlGroups_ControlSwitchTypeID.Assign(value); }
        }

        /// <summary>
        /// PropertyChanging is raised on this parent first, then the child's back-reference is set
        /// to this row; detach below does the same but sets the reference to null.
        /// </summary>
        private void attach_CatalogPartLocalControlGroups_ControlSwitchTypeID(CatalogPartLocalControlGroup entity) { this.SendPropertyChanging(); entity.CatalogPartControlSwitchType = this; }

        private void detach_CatalogPartLocalControlGroups_ControlSwitchTypeID(CatalogPartLocalControlGroup entity) { this.SendPropertyChanging(); entity.CatalogPartControlSwitchType = null; }
    }
}
