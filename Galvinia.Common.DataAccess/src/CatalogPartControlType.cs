/*
 * Maps one row of the CatalogPartControlType table: a caller-supplied integer key, a required
 * name, and two child collections keyed on that ID. One holds CatalogPartLocalControlGroup rows
 * matched by their ControlTypeID, the other ComponentControlTypeSelection rows matched by their
 * CatalogPartControlTypeID. Scalar setters raise PropertyChanging before and PropertyChanged after
 * a real change, both gated by PropertyChangeEventsEnabled. Each collection is an EntitySet whose
 * attach and detach callbacks, wired in the constructor, set or clear the child's
 * CatalogPartControlType reference. This way the parent-side list and the child-side reference
 * change together.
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
    /// Row of the CatalogPartControlType table.
    /// </summary>
    [Table(Name = "CatalogPartControlType")]
    public partial class CatalogPartControlType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared across all instances; carrying an empty name, it tells subscribers only that this
        /// row is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CatalogPartControlTypeID;
        private string _ControlTypeName;

        private EntitySet<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_ControlTypeID;
        private EntitySet<ComponentControlTypeSelection> _ComponentControlTypeSelections_CatalogPartControlTypeID;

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

        public CatalogPartControlType()
        {
            this.PropertyChangeEventsEnabled = true;
            // Field initializers cannot reference this, so both sets, whose callbacks are this
            // row's instance methods, are built here; each Add or Remove on them runs the matching
            // callback.
            this._CatalogPartLocalControlGroups_ControlTypeID = new EntitySet<CatalogPartLocalControlGroup>(new Action<CatalogPartLocalControlGroup>(this.attach_CatalogPartLocalControlGroups_ControlTypeID), new Action<CatalogPartLocalControlGroup>(this.detach_CatalogPartLocalControlGroups_ControlTypeID));
            this._ComponentControlTypeSelections_CatalogPartControlTypeID = new EntitySet<ComponentControlTypeSelection>(new Action<ComponentControlTypeSelection>(this.attach_ComponentControlTypeSelections_CatalogPartControlTypeID), new Action<ComponentControlTypeSelection>(this.detach_ComponentControlTypeSelections_CatalogPartControlTypeID));
        }

        public enum PropertyMembers
        {
            /// <summary>
            /// Lists only the two scalar columns; neither child collection is a member of this
            /// enum.
            /// </summary>
            CatalogPartControlTypeID, ControlTypeName
        };

        [Column(Storage = "_CatalogPartControlTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CatalogPartControlTypeID
        {
            get { return this._CatalogPartControlTypeID; }
            // Only the field is written, so changing the key here rewrites nothing in either child
            // collection.
            set { if (this._CatalogPartControlTypeID != value) { this.SendPropertyChanging(); this._CatalogPartControlTypeID = value; this.SendPropertyChanged("CatalogPartControlTypeID"); } }
        }

        [Column(Storage = "_ControlTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ControlTypeName
        {
            get { return this._ControlTypeName; }
            set { if (this._ControlTypeName != value) { this.SendPropertyChanging(); this._ControlTypeName = value; this.SendPropertyChanged("ControlTypeName"); } }
        }

        [Association(Name = "CatalogPartControlType_CatalogPartLocalControlGroup", Storage = "_CatalogPartLocalControlGroups_ControlTypeID", ThisKey = "CatalogPartControlTypeID", OtherKey = "ControlTypeID")]
        public EntitySet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlTypeID
        {
            get { return this._CatalogPartLocalControlGroups_ControlTypeID; }
            set { this._CatalogPartLocalControlGroups_ControlTypeID.Assign(value); }
        }

        private void attach_CatalogPartLocalControlGroups_ControlTypeID(CatalogPartLocalControlGroup entity) { this.SendPropertyChanging(); entity.CatalogPartControlType = this; }

        private void detach_CatalogPartLocalControlGroups_ControlTypeID(CatalogPartLocalControlGroup entity) { this.SendPropertyChanging(); entity.CatalogPartControlType = null; }

        /// <summary>
        /// Both keys share the name CatalogPartControlTypeID: a selection belongs to this type when
        /// its CatalogPartControlTypeID equals this row's.
        /// </summary>
        [Association(Name = "CatalogPartControlType_ComponentControlTypeSelection", Storage = "_ComponentControlTypeSelections_CatalogPartControlTypeID", ThisKey = "CatalogPartControlTypeID", OtherKey = "CatalogPartControlTypeID")]
        public EntitySet<ComponentControlTypeSelection> ComponentControlTypeSelections_CatalogPartControlTypeID
        {
            get { return this._ComponentControlTypeSelections_CatalogPartControlTypeID; }
            // Assign swaps in the given items, running the detach callback for each removed
            // selection and attach for each added one.
            set { this._ComponentControlTypeSelections_CatalogPartControlTypeID.Assign(value); }
        }

        /// <summary>
        /// PropertyChanging is raised on this parent before the selection is pointed back at it, so
        /// a listener on the parent hears of the membership change even though none of the parent's
        /// columns change.
        /// </summary>
        private void attach_ComponentControlTypeSelections_CatalogPartControlTypeID(ComponentControlTypeSelection entity) { this.SendPropertyChanging(); entity.CatalogPartControlType = this; }

        /// <summary>
        /// Clears the selection's parent reference; collection changes never raise PropertyChanged
        /// on the parent.
        /// </summary>
        private void detach_ComponentControlTypeSelections_CatalogPartControlTypeID(ComponentControlTypeSelection entity) { this.SendPropertyChanging(); entity.CatalogPartControlType = null; }
    }
}
