/*
 * Maps one row of the InsulationType table for LINQ to SQL and adds the owner, name and reference
 * queries used for user-definable entities. Column setters ignore equal values; otherwise they
 * raise PropertyChanging and PropertyChanged, both gated by PropertyChangeEventsEnabled. A type
 * holds two detail sets, K-values and dimensions, and Segment rows use it in two roles,
 * pipe-touching and non-pipe-touching. It also points to a Unit and to a one-to-one
 * InsulationTypeOwner. The collections keep each child's back reference in step through attach and
 * detach callbacks, and the Unit and owner setters update the far side of their links, so a
 * relation can be changed from either side.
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
    /// Row of the InsulationType table.
    /// </summary>
    [Table(Name = "InsulationType")]
    public partial class InsulationType : IKeyEntity<Guid>, IKeyEntity, IOwnedEntity, IUserDefinableEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Every instance shares this one object, so PropertyChanging listeners learn that
        /// something is about to change but not which column.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _InsulationTypeID;
        private string _InsulationTypeName;
        private bool _UserDefined;
        private string _Description;
        private int _MaxTemp;
        private System.Nullable<int> _MinTemp;
        private bool _UseStandardDimensions;
        private System.DateTime _LastModified;
        private int _UnitID;
        private string _DisplayName;
        private System.Nullable<System.Guid> _ParentInsulationTypeID;
        private bool _Promoted;
        private System.Nullable<System.Guid> _ProjectID;

        private EntitySet<InsulationKValue> _InsulationKValues_InsulationTypeID;
        private EntitySet<InsulationDimension> _InsulationDimensions_InsulationTypeID;
        private EntitySet<Segment> _Segments_PipeTouchingInsulationTypeID;
        private EntitySet<Segment> _Segments_NonPipeTouchingInsulationTypeID;

        /// <summary>
        /// Unit is a foreign-key reference paired with the UnitID column. InsulationTypeOwner is
        /// one-to-one and joins on this row's own InsulationTypeID, so it has no key column of its
        /// own here.
        /// </summary>
        private EntityRef<Unit> _Unit;
        private EntityRef<InsulationTypeOwner> _InsulationTypeOwner;

        /// <summary>
        /// When false, neither event is raised, but the setters still write their fields.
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

        public InsulationType()
        {
            this.PropertyChangeEventsEnabled = true;
            // Each set gets an attach and a detach callback. Adding a child runs attach, which
            // sets the child's reference back to this type; removing a child runs detach, which
            // clears that reference.
            this._InsulationKValues_InsulationTypeID = new EntitySet<InsulationKValue>(new Action<InsulationKValue>(this.attach_InsulationKValues_InsulationTypeID), new Action<InsulationKValue>(this.detach_InsulationKValues_InsulationTypeID));
            this._InsulationDimensions_InsulationTypeID = new EntitySet<InsulationDimension>(new Action<InsulationDimension>(this.attach_InsulationDimensions_InsulationTypeID), new Action<InsulationDimension>(this.detach_InsulationDimensions_InsulationTypeID));
            this._Segments_PipeTouchingInsulationTypeID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_PipeTouchingInsulationTypeID), new Action<Segment>(this.detach_Segments_PipeTouchingInsulationTypeID));
            this._Segments_NonPipeTouchingInsulationTypeID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_NonPipeTouchingInsulationTypeID), new Action<Segment>(this.detach_Segments_NonPipeTouchingInsulationTypeID));
            this._Unit = default(EntityRef<Unit>);
            this._InsulationTypeOwner = default(EntityRef<InsulationTypeOwner>);
        }

        public enum PropertyMembers
        {
            InsulationTypeID, InsulationTypeName, UserDefined, Description, MaxTemp, MinTemp,
            UseStandardDimensions, LastModified, UnitID, DisplayName, ParentInsulationTypeID, Promoted,
            ProjectID, Unit
        };

        /// <summary>
        /// The key is a Guid that nothing here marks as database-generated, unlike InsulationSize's
        /// identity key. UpdateCheck.Never leaves it out of concurrency checks.
        /// </summary>
        [Column(Storage = "_InsulationTypeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid InsulationTypeID
        {
            get { return this._InsulationTypeID; }
            set { if (this._InsulationTypeID != value) { this.SendPropertyChanging(); this._InsulationTypeID = value; this.SendPropertyChanged("InsulationTypeID"); } }
        }

        [Column(Storage = "_InsulationTypeName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string InsulationTypeName
        {
            get { return this._InsulationTypeName; }
            set { if (this._InsulationTypeName != value) { this.SendPropertyChanging(); this._InsulationTypeName = value; this.SendPropertyChanged("InsulationTypeName"); } }
        }

        [Column(Storage = "_UserDefined", DbType = "Bit NOT NULL")]
        public bool UserDefined
        {
            get { return this._UserDefined; }
            set { if (this._UserDefined != value) { this.SendPropertyChanging(); this._UserDefined = value; this.SendPropertyChanged("UserDefined"); } }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get { return this._Description; }
            set { if (this._Description != value) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
        }

        [Column(Storage = "_MaxTemp", DbType = "Int NOT NULL")]
        public int MaxTemp
        {
            get { return this._MaxTemp; }
            set { if (this._MaxTemp != value) { this.SendPropertyChanging(); this._MaxTemp = value; this.SendPropertyChanged("MaxTemp"); } }
        }

        /// <summary>
        /// MinTemp is nullable while MaxTemp isn't, so a row can have no minimum. Changing between
        /// null and a number counts as a change and raises the events.
        /// </summary>
        [Column(Storage = "_MinTemp", DbType = "Int")]
        public System.Nullable<int> MinTemp
        {
            get { return this._MinTemp; }
            set { if (this._MinTemp != value) { this.SendPropertyChanging(); this._MinTemp = value; this.SendPropertyChanged("MinTemp"); } }
        }

        [Column(Storage = "_UseStandardDimensions", DbType = "Bit NOT NULL")]
        public bool UseStandardDimensions
        {
            get { return this._UseStandardDimensions; }
            set { if (this._UseStandardDimensions != value) { this.SendPropertyChanging(); this._UseStandardDimensions = value; this.SendPropertyChanged("UseStandardDimensions"); } }
        }

        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL")]
        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set { if (this._LastModified != value) { this.SendPropertyChanging(); this._LastModified = value; this.SendPropertyChanged("LastModified"); } }
        }

        [Column(Storage = "_UnitID", DbType = "Int NOT NULL")]
        public int UnitID
        {
            get { return this._UnitID; }
            set
            {
                if (this._UnitID != value)
                {
                    // Once the Unit reference has been loaded or assigned, changing UnitID
                    // directly throws; set Unit instead, so the key and the reference can't
                    // disagree.
                    if (this._Unit.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UnitID = value;
                    this.SendPropertyChanged("UnitID");
                }
            }
        }

        [Column(Storage = "_DisplayName", DbType = "VarChar(200)")]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { if (this._DisplayName != value) { this.SendPropertyChanging(); this._DisplayName = value; this.SendPropertyChanged("DisplayName"); } }
        }

        /// <summary>
        /// This is a plain nullable column with no association declared here, so setting it neither
        /// loads nor links another InsulationType. ProjectID below works the same way.
        /// </summary>
        [Column(Storage = "_ParentInsulationTypeID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ParentInsulationTypeID
        {
            get { return this._ParentInsulationTypeID; }
            set { if (this._ParentInsulationTypeID != value) { this.SendPropertyChanging(); this._ParentInsulationTypeID = value; this.SendPropertyChanged("ParentInsulationTypeID"); } }
        }

        [Column(Storage = "_Promoted", DbType = "Bit NOT NULL")]
        public bool Promoted
        {
            get { return this._Promoted; }
            set { if (this._Promoted != value) { this.SendPropertyChanging(); this._Promoted = value; this.SendPropertyChanged("Promoted"); } }
        }

        [Column(Storage = "_ProjectID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ProjectID
        {
            get { return this._ProjectID; }
            set { if (this._ProjectID != value) { this.SendPropertyChanging(); this._ProjectID = value; this.SendPropertyChanged("ProjectID"); } }
        }

        [Association(Name = "InsulationType_InsulationKValue", Storage = "_InsulationKValues_InsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "InsulationTypeID")]
        public EntitySet<InsulationKValue> InsulationKValues_InsulationTypeID
        {
            get { return this._InsulationKValues_InsulationTypeID; }
            // Assign replaces the set's contents, and the attach and detach callbacks fire for
            // each K-value added or removed.
            set { this._InsulationKValues_InsulationTypeID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this type, then sets the K-value's InsulationType. That
        /// setter moves the K-value out of any previous parent's set and writes this type's key
        /// into it.
        /// </summary>
        private void attach_InsulationKValues_InsulationTypeID(InsulationKValue entity) { this.SendPropertyChanging(); entity.InsulationType = this; }

        private void detach_InsulationKValues_InsulationTypeID(InsulationKValue entity) { this.SendPropertyChanging(); entity.InsulationType = null; }

        [Association(Name = "InsulationType_InsulationDimension", Storage = "_InsulationDimensions_InsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "InsulationTypeID")]
        public EntitySet<InsulationDimension> InsulationDimensions_InsulationTypeID
        {
            get { return this._InsulationDimensions_InsulationTypeID; }
            set { this._InsulationDimensions_InsulationTypeID.Assign(value); }
        }

        private void attach_InsulationDimensions_InsulationTypeID(InsulationDimension entity) { this.SendPropertyChanging(); entity.InsulationType = this; }

        private void detach_InsulationDimensions_InsulationTypeID(InsulationDimension entity) { this.SendPropertyChanging(); entity.InsulationType = null; }

        /// <summary>
        /// Two associations join Segment to this table, one on PipeTouchingInsulationTypeID and one
        /// on NonPipeTouchingInsulationTypeID. A type can therefore sit in both sets, even for the
        /// same segment.
        /// </summary>
        [Association(Name = "InsulationType_Segment", Storage = "_Segments_PipeTouchingInsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "PipeTouchingInsulationTypeID")]
        public EntitySet<Segment> Segments_PipeTouchingInsulationTypeID
        {
            get { return this._Segments_PipeTouchingInsulationTypeID; }
            set { this._Segments_PipeTouchingInsulationTypeID.Assign(value); }
        }

        private void attach_Segments_PipeTouchingInsulationTypeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationType_PipeTouchingInsulationTypeID = this; }

        private void detach_Segments_PipeTouchingInsulationTypeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationType_PipeTouchingInsulationTypeID = null; }

        [Association(Name = "InsulationType_Segment1", Storage = "_Segments_NonPipeTouchingInsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "NonPipeTouchingInsulationTypeID")]
        public EntitySet<Segment> Segments_NonPipeTouchingInsulationTypeID
        {
            get { return this._Segments_NonPipeTouchingInsulationTypeID; }
            set { this._Segments_NonPipeTouchingInsulationTypeID.Assign(value); }
        }

        private void attach_Segments_NonPipeTouchingInsulationTypeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationType_NonPipeTouchingInsulationTypeID = this; }

        private void detach_Segments_NonPipeTouchingInsulationTypeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationType_NonPipeTouchingInsulationTypeID = null; }

        [Association(Name = "Unit_InsulationType", Storage = "_Unit", ThisKey = "UnitID", OtherKey = "UnitID", IsForeignKey = true)]
        public Unit Unit
        {
            get { return this._Unit.Entity; }
            set
            {
                Unit previousValue = this._Unit.Entity;
                // The body runs when the unit differs, or for a first assignment before the
                // reference has been loaded or assigned.
                if (previousValue != value || this._Unit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove. If removal from the old unit's
                        // set leads back into this setter, the nested call then sees no change and
                        // returns.
                        this._Unit.Entity = null;
                        previousValue.InsulationTypes_UnitID.Remove(this);
                    }
                    this._Unit.Entity = value;
                    if (value != null)
                    {
                        value.InsulationTypes_UnitID.Add(this);
                        // This writes the field because the UnitID setter would throw once the
                        // reference is assigned. Setting Unit to null resets UnitID to 0.
                        this._UnitID = value.UnitID;
                    }
                    else
                    {
                        this._UnitID = default(int);
                    }
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        /// <summary>
        /// The owner is not a foreign key on this side, so the setter syncs no key field; it only
        /// repoints the owners' InsulationType references.
        /// </summary>
        [Association(Name = "InsulationType_InsulationTypeOwner", Storage = "_InsulationTypeOwner", ThisKey = "InsulationTypeID", OtherKey = "InsulationTypeID", IsUnique = true, IsForeignKey = false)]
        public InsulationTypeOwner InsulationTypeOwner
        {
            get { return this._InsulationTypeOwner.Entity; }
            set
            {
                InsulationTypeOwner previousValue = this._InsulationTypeOwner.Entity;
                if (previousValue != value || this._InsulationTypeOwner.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationTypeOwner.Entity = null;
                        // The old owner is detached from this type before the new owner is linked,
                        // so the previous owner no longer points here.
                        previousValue.InsulationType = null;
                    }
                    this._InsulationTypeOwner.Entity = value;
                    if (value != null)
                    {
                        value.InsulationType = this;
                    }
                    this.SendPropertyChanged("InsulationTypeOwner");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Key, Owner and Name expose mapped properties under interface names. Owner is null when
        /// no owner is linked, and Name's setter goes through InsulationTypeName, so it raises the
        /// same events.
        /// </summary>
        public Guid Key
        {
            get { return InsulationTypeID; }
        }

        public IOwner Owner
        {
            get { return InsulationTypeOwner; }
        }

        public string Name
        {
            get { return InsulationTypeName; }
            set { InsulationTypeName = value; }
        }

        /// <summary>
        /// Any previous owner is unlinked by the InsulationTypeOwner setter before the new one is attached.
        /// </summary>
        public IOwner NewOwner()
        {
            // Assigning through the property, not the backing field, is what sets
            // owner.InsulationType to this type.
            var owner = new InsulationTypeOwner();
            InsulationTypeOwner = owner;
            return owner;
        }

        public bool IsReferenced(Project project)
        {
            // Only circuits returned by ActiveCircuits(false) are checked, and the check stops at
            // the first circuit that uses this type.
            return project.ActiveCircuits(false).Any(c => IsReferenced(c));
        }

        public bool IsReferenced(Circuit circuit)
        {
            // A segment counts if either its pipe-touching or its non-pipe-touching type ID equals
            // this type's key. The check walks the circuit's connections and each connection's
            // segments.
            return circuit.Connections_CircuitID.Any(cxn => cxn.Segments_ConnectionID.Any(s => s.PipeTouchingInsulationTypeID == InsulationTypeID || s.NonPipeTouchingInsulationTypeID == InsulationTypeID));
        }

        public bool IsReferenced(CompuTraceDataContext context)
        {
            // Unlike the project overload, this checks every segment that context.Segments yields,
            // not only those in active circuits. A type used by any segment there is reported as
            // referenced.
            return context.Segments.Any(s => s.PipeTouchingInsulationTypeID == InsulationTypeID || s.NonPipeTouchingInsulationTypeID == InsulationTypeID);
        }

        public void RefreshDetailEntitySets(CompuTraceDataContext context)
        {
            // Only the two detail sets, K-values and dimensions, are refreshed from the context's
            // tables; the segment sets are left as they are.
            IUserDefinableDetailEntityTableExtensions.RefreshDetailEntitySet(context.InsulationKValues, this, InsulationKValues_InsulationTypeID);
            IUserDefinableDetailEntityTableExtensions.RefreshDetailEntitySet(context.InsulationDimensions, this, InsulationDimensions_InsulationTypeID);
        }
        #endregion
    }
}
