/*
 * Maps one DesignMIQHeater row for LINQ to SQL: a heater with a Cable, a length, a tag number and
 * an order, belonging to a DesignHeaterSet. Its two foreign keys, CableID and DesignHeaterSetID,
 * can be written directly only until the matching Cable or DesignHeaterSet reference is loaded or
 * assigned. After that, the reference setter keeps the key and the parent's child collection in
 * step. The row also owns a set of DesignSegmentMIQHeater link rows whose attach and detach
 * callbacks point each link back at this heater, and DesignSegments reads segments through those
 * links. Property events are raised only while PropertyChangeEventsEnabled is true.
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
    /// Row of the DesignMIQHeater table.
    /// </summary>
    [Table(Name = "DesignMIQHeater")]
    public partial class DesignMIQHeater : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IDesignEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// This single shared instance has an empty property name, so a PropertyChanging subscriber
        /// cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DesignMIQHeaterID;
        private System.Guid _DesignHeaterSetID;
        private int _CableID;
        private double _Length;
        private string _TagNumber;
        private int _HeaterOrder;

        private EntitySet<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignMIQHeaterID;

        private EntityRef<Cable> _Cable;
        private EntityRef<DesignHeaterSet> _DesignHeaterSet;

        /// <summary>
        /// While this flag is false, no setter, attach or detach callback raises either event, so
        /// subscribers see nothing of the changes made in that time.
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

        public DesignMIQHeater()
        {
            this.PropertyChangeEventsEnabled = true;
            // The link collection is built with attach and detach callbacks, so adding or removing
            // a DesignSegmentMIQHeater rewires that link's DesignMIQHeater reference. The two
            // EntityRefs start empty, which leaves CableID and DesignHeaterSetID freely writable
            // on a new instance.
            this._DesignSegmentMIQHeaters_DesignMIQHeaterID = new EntitySet<DesignSegmentMIQHeater>(new Action<DesignSegmentMIQHeater>(this.attach_DesignSegmentMIQHeaters_DesignMIQHeaterID), new Action<DesignSegmentMIQHeater>(this.detach_DesignSegmentMIQHeaters_DesignMIQHeaterID));
            this._Cable = default(EntityRef<Cable>);
            this._DesignHeaterSet = default(EntityRef<DesignHeaterSet>);
        }

        /// <summary>
        /// These are the column and reference property names in declaration order. The
        /// DesignSegmentMIQHeaters collection has no entry here.
        /// </summary>
        public enum PropertyMembers
        {
            DesignMIQHeaterID, DesignHeaterSetID, CableID, Length, TagNumber, HeaterOrder, Cable,
            DesignHeaterSet
        };

        /// <summary>
        /// The primary key is excluded from the optimistic concurrency check. Writing the same Guid
        /// again raises nothing.
        /// </summary>
        [Column(Storage = "_DesignMIQHeaterID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid DesignMIQHeaterID
        {
            get { return this._DesignMIQHeaterID; }
            set { if (this._DesignMIQHeaterID != value) { this.SendPropertyChanging(); this._DesignMIQHeaterID = value; this.SendPropertyChanged("DesignMIQHeaterID"); } }
        }

        [Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid DesignHeaterSetID
        {
            get { return this._DesignHeaterSetID; }
            set
            {
                if (this._DesignHeaterSetID != value)
                {
                    // Once DesignHeaterSet is loaded or assigned, a different ID throws here, so
                    // move the heater by assigning DesignHeaterSet instead.
                    if (this._DesignHeaterSet.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignHeaterSetID = value;
                    this.SendPropertyChanged("DesignHeaterSetID");
                }
            }
        }

        [Column(Storage = "_CableID", DbType = "Int NOT NULL")]
        public int CableID
        {
            get { return this._CableID; }
            set
            {
                if (this._CableID != value)
                {
                    // CableID is an int key under the same rule, guarded by the Cable reference.
                    if (this._Cable.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CableID = value;
                    this.SendPropertyChanged("CableID");
                }
            }
        }

        [Column(Storage = "_Length", DbType = "Float NOT NULL")]
        public double Length
        {
            get { return this._Length; }
            // A double compares by value, so writing 2.5 over 2.5 raises nothing. NaN is unequal
            // to itself, however, so writing NaN raises both events every time.
            set { if (this._Length != value) { this.SendPropertyChanging(); this._Length = value; this.SendPropertyChanged("Length"); } }
        }

        [Column(Storage = "_TagNumber", DbType = "NVarChar(50)")]
        public string TagNumber
        {
            get { return this._TagNumber; }
            // String != compares contents, so an equal but separate string raises no events. The
            // column is nullable, so null is a storable value.
            set { if (this._TagNumber != value) { this.SendPropertyChanging(); this._TagNumber = value; this.SendPropertyChanged("TagNumber"); } }
        }

        [Column(Storage = "_HeaterOrder", DbType = "Int NOT NULL")]
        public int HeaterOrder
        {
            get { return this._HeaterOrder; }
            set { if (this._HeaterOrder != value) { this.SendPropertyChanging(); this._HeaterOrder = value; this.SendPropertyChanged("HeaterOrder"); } }
        }

        [Association(Name = "DesignMIQHeater_DesignSegmentMIQHeater", Storage = "_DesignSegmentMIQHeaters_DesignMIQHeaterID", ThisKey = "DesignMIQHeaterID", OtherKey = "DesignMIQHeaterID")]
        public EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignMIQHeaterID
        {
            get { return this._DesignSegmentMIQHeaters_DesignMIQHeaterID; }
            // Assign replaces the contents of the existing EntitySet instead of swapping in a new
            // instance, so the callbacks wired in the constructor stay in force.
            set { this._DesignSegmentMIQHeaters_DesignMIQHeaterID.Assign(value); }
        }

        /// <summary>
        /// PropertyChanging is raised on this heater before the link is pointed at it, so the
        /// parent is reported as changing too. The detach callback does the same and then sets the
        /// link's DesignMIQHeater to null.
        /// </summary>
        private void attach_DesignSegmentMIQHeaters_DesignMIQHeaterID(DesignSegmentMIQHeater entity) { this.SendPropertyChanging(); entity.DesignMIQHeater = this; }

        private void detach_DesignSegmentMIQHeaters_DesignMIQHeaterID(DesignSegmentMIQHeater entity) { this.SendPropertyChanging(); entity.DesignMIQHeater = null; }

        [Association(Name = "Cable_DesignMIQHeater", Storage = "_Cable", ThisKey = "CableID", OtherKey = "CableID", IsForeignKey = true)]
        public Cable Cable
        {
            get { return this._Cable.Entity; }
            set
            {
                Cable previousValue = this._Cable.Entity;
                // The body runs on a real change or on the first assignment, even of null. After
                // it, CableID is locked to this reference.
                if (previousValue != value || this._Cable.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before leaving the old cable's collection. A
                        // callback that sets Cable to null then finds null equal to null on an
                        // assigned reference and returns.
                        this._Cable.Entity = null;
                        previousValue.DesignMIQHeaters_CableID.Remove(this);
                    }
                    this._Cable.Entity = value;
                    if (value != null)
                    {
                        // The heater joins the new cable's collection, and the cable's key is
                        // written to the field, not through the CableID setter, which would throw
                        // now.
                        value.DesignMIQHeaters_CableID.Add(this);
                        this._CableID = value.CableID;
                    }
                    else
                    {
                        // Without a cable, the key drops to 0, the int default.
                        this._CableID = default(int);
                    }
                    this.SendPropertyChanged("Cable");
                }
            }
        }

        [Association(Name = "DesignHeaterSet_DesignMIQHeater", Storage = "_DesignHeaterSet", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID", IsForeignKey = true)]
        public DesignHeaterSet DesignHeaterSet
        {
            get { return this._DesignHeaterSet.Entity; }
            set
            {
                DesignHeaterSet previousValue = this._DesignHeaterSet.Entity;
                if (previousValue != value || this._DesignHeaterSet.HasLoadedOrAssignedValue == false)
                {
                    // This follows the same order as the Cable setter. It copies DesignHeaterSetID
                    // from the new set, or resets it to Guid.Empty when the new set is null.
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignHeaterSet.Entity = null;
                        previousValue.DesignMIQHeaters_DesignHeaterSetID.Remove(this);
                    }
                    this._DesignHeaterSet.Entity = value;
                    if (value != null)
                    {
                        value.DesignMIQHeaters_DesignHeaterSetID.Add(this);
                        this._DesignHeaterSetID = value.DesignHeaterSetID;
                    }
                    else
                    {
                        this._DesignHeaterSetID = default(System.Guid);
                    }
                    this.SendPropertyChanged("DesignHeaterSet");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// An MIQ heater is made to order, so it is ordered under its tag number.
        /// </summary>
        public string PartNumber
        {
            // TagNumber is returned as is, so the part number is null whenever the tag number
            // column is NULL.
            get { return TagNumber; }
        }

        public IEnumerable<DesignSegment> DesignSegments
        {
            // This is a deferred projection. Each enumeration walks the current link rows and
            // yields each link's DesignSegment, so links added later show up, and a link with no
            // DesignSegment yields null.
            get { return DesignSegmentMIQHeaters_DesignMIQHeaterID.Select(dsmh => dsmh.DesignSegment); }
        }
        #endregion
    }
}
