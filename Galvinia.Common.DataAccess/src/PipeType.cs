/*
 * Maps one row of the PipeType table: a named pipe material with thermal properties, a unit and an
 * optional owner row. A type holds sets of pipe sizes, segments and connections, and each set runs
 * callbacks that point the added or removed entity at this type or clear that link. The Unit
 * setter copies the unit's key into UnitID. The PipeTypeOwner setter keeps a one-to-one owner row
 * linked from both sides. The members at the end expose the type through generic interfaces as a
 * key, a name and an owner, create owners, and check whether connections use the type.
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
    /// Row of the PipeType table.
    /// </summary>
    [Table(Name = "PipeType")]
    public partial class PipeType : IKeyEntity<Guid>, IKeyEntity, IOwnedEntity, IUserDefinableEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by every instance; the empty property name leaves listeners unable to tell which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _PipeTypeID;
        private string _PipeTypeName;
        private bool _UserDefined;
        private string _Description;
        private double _Density;
        private double _SpecificHeat;
        private int _MaxTemp;
        private double _ThermalConductivity;
        private System.DateTime _LastModified;
        private string _DisplayName;
        private System.Nullable<System.Guid> _ParentPipeTypeID;
        private bool _Promoted;
        private System.Nullable<System.Guid> _ProjectID;
        private int _UnitID;

        private EntitySet<PipeSize> _PipeSizes_PipeTypeID;
        private EntitySet<Segment> _Segments_PipeTypeID;
        private EntitySet<Connection> _Connections_PipeTypeID;

        private EntityRef<Unit> _Unit;
        private EntityRef<PipeTypeOwner> _PipeTypeOwner;

        /// <summary>
        /// While false, no notification events are raised, though values are still stored. The
        /// constructor sets it to true.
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

        public PipeType()
        {
            this.PropertyChangeEventsEnabled = true;
            // All three sets are wired to their callbacks here, so entities added later are linked
            // back to this type.
            this._PipeSizes_PipeTypeID = new EntitySet<PipeSize>(new Action<PipeSize>(this.attach_PipeSizes_PipeTypeID), new Action<PipeSize>(this.detach_PipeSizes_PipeTypeID));
            this._Segments_PipeTypeID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_PipeTypeID), new Action<Segment>(this.detach_Segments_PipeTypeID));
            this._Connections_PipeTypeID = new EntitySet<Connection>(new Action<Connection>(this.attach_Connections_PipeTypeID), new Action<Connection>(this.detach_Connections_PipeTypeID));
            this._Unit = default(EntityRef<Unit>);
            // Both references start unloaded and unassigned. This lets UnitID be written directly
            // and lets a first null assignment of either reference go through.
            this._PipeTypeOwner = default(EntityRef<PipeTypeOwner>);
        }

        public enum PropertyMembers
        {
            PipeTypeID, PipeTypeName, UserDefined, Description, Density, SpecificHeat, MaxTemp,
            ThermalConductivity, LastModified, DisplayName, ParentPipeTypeID, Promoted, ProjectID, UnitID, Unit
        };

        [Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid PipeTypeID
        {
            get { return this._PipeTypeID; }
            set { if (this._PipeTypeID != value) { this.SendPropertyChanging(); this._PipeTypeID = value; this.SendPropertyChanged("PipeTypeID"); } }
        }

        /// <summary>
        /// CanBeNull = false marks the column as non-nullable for LINQ to SQL, matching NOT NULL in
        /// the DbType.
        /// </summary>
        [Column(Storage = "_PipeTypeName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string PipeTypeName
        {
            get { return this._PipeTypeName; }
            // String != compares by value, so assigning an equal string raises no events.
            set { if (this._PipeTypeName != value) { this.SendPropertyChanging(); this._PipeTypeName = value; this.SendPropertyChanged("PipeTypeName"); } }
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

        [Column(Storage = "_Density", DbType = "Float NOT NULL")]
        public double Density
        {
            get { return this._Density; }
            set { if (this._Density != value) { this.SendPropertyChanging(); this._Density = value; this.SendPropertyChanged("Density"); } }
        }

        [Column(Storage = "_SpecificHeat", DbType = "Float NOT NULL")]
        public double SpecificHeat
        {
            get { return this._SpecificHeat; }
            set { if (this._SpecificHeat != value) { this.SendPropertyChanging(); this._SpecificHeat = value; this.SendPropertyChanged("SpecificHeat"); } }
        }

        [Column(Storage = "_MaxTemp", DbType = "Int NOT NULL")]
        public int MaxTemp
        {
            get { return this._MaxTemp; }
            // Integer comparison: writing the same MaxTemp again raises nothing.
            set { if (this._MaxTemp != value) { this.SendPropertyChanging(); this._MaxTemp = value; this.SendPropertyChanged("MaxTemp"); } }
        }

        [Column(Storage = "_ThermalConductivity", DbType = "Float NOT NULL")]
        public double ThermalConductivity
        {
            get { return this._ThermalConductivity; }
            set { if (this._ThermalConductivity != value) { this.SendPropertyChanging(); this._ThermalConductivity = value; this.SendPropertyChanged("ThermalConductivity"); } }
        }

        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL")]
        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set { if (this._LastModified != value) { this.SendPropertyChanging(); this._LastModified = value; this.SendPropertyChanged("LastModified"); } }
        }

        [Column(Storage = "_DisplayName", DbType = "VarChar(200)")]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { if (this._DisplayName != value) { this.SendPropertyChanging(); this._DisplayName = value; this.SendPropertyChanged("DisplayName"); } }
        }

        [Column(Storage = "_ParentPipeTypeID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ParentPipeTypeID
        {
            get { return this._ParentPipeTypeID; }
            // Nullable comparison: null to null raises nothing, and clearing a set parent ID to
            // null counts as a change.
            set { if (this._ParentPipeTypeID != value) { this.SendPropertyChanging(); this._ParentPipeTypeID = value; this.SendPropertyChanged("ParentPipeTypeID"); } }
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

        [Column(Storage = "_UnitID", DbType = "Int NOT NULL")]
        public int UnitID
        {
            get { return this._UnitID; }
            set
            {
                if (this._UnitID != value)
                {
                    // Once Unit holds a loaded or assigned value, a different UnitID would
                    // contradict it, so the write is refused and the unit is changed through the
                    // Unit property.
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

        [Association(Name = "PipeType_PipeSize", Storage = "_PipeSizes_PipeTypeID", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID")]
        public EntitySet<PipeSize> PipeSizes_PipeTypeID
        {
            get { return this._PipeSizes_PipeTypeID; }
            // Assign refills the existing set instead of swapping the field, so the constructor's
            // callbacks stay attached.
            set { this._PipeSizes_PipeTypeID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this type, then sets the size's PipeType property. Through
        /// the PipeSize setter, that also copies this PipeTypeID into the size.
        /// </summary>
        private void attach_PipeSizes_PipeTypeID(PipeSize entity) { this.SendPropertyChanging(); entity.PipeType = this; }

        private void detach_PipeSizes_PipeTypeID(PipeSize entity) { this.SendPropertyChanging(); entity.PipeType = null; }

        [Association(Name = "PipeType_Segment", Storage = "_Segments_PipeTypeID", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID")]
        public EntitySet<Segment> Segments_PipeTypeID
        {
            get { return this._Segments_PipeTypeID; }
            set { this._Segments_PipeTypeID.Assign(value); }
        }

        /// <summary>
        /// Same pattern for segments: this type signals a change, then sets or clears the segment's
        /// PipeType property.
        /// </summary>
        private void attach_Segments_PipeTypeID(Segment entity) { this.SendPropertyChanging(); entity.PipeType = this; }

        private void detach_Segments_PipeTypeID(Segment entity) { this.SendPropertyChanging(); entity.PipeType = null; }

        [Association(Name = "PipeType_Connection", Storage = "_Connections_PipeTypeID", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID")]
        public EntitySet<Connection> Connections_PipeTypeID
        {
            get { return this._Connections_PipeTypeID; }
            set { this._Connections_PipeTypeID.Assign(value); }
        }

        /// <summary>
        /// Same pattern for connections: this type signals a change, then sets or clears the
        /// connection's PipeType property.
        /// </summary>
        private void attach_Connections_PipeTypeID(Connection entity) { this.SendPropertyChanging(); entity.PipeType = this; }

        private void detach_Connections_PipeTypeID(Connection entity) { this.SendPropertyChanging(); entity.PipeType = null; }

        [Association(Name = "Unit_PipeType", Storage = "_Unit", ThisKey = "UnitID", OtherKey = "UnitID", IsForeignKey = true)]
        public Unit Unit
        {
            get { return this._Unit.Entity; }
            set
            {
                Unit previousValue = this._Unit.Entity;
                // The second test lets the first assignment go through even when both the old and
                // new units are null.
                if (previousValue != value || this._Unit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before this type is removed from the old unit's
                        // set. A re-entrant call with null then has nothing to change.
                        this._Unit.Entity = null;
                        previousValue.PipeTypes_UnitID.Remove(this);
                    }
                    this._Unit.Entity = value;
                    if (value != null)
                    {
                        value.PipeTypes_UnitID.Add(this);
                        // The key is written to the field, bypassing the UnitID setter, which
                        // would throw now that _Unit holds a value.
                        this._UnitID = value.UnitID;
                    }
                    else
                    {
                        // Unlinking sets UnitID to 0, the default for int.
                        this._UnitID = default(int);
                    }
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        [Association(Name = "PipeType_PipeTypeOwner", Storage = "_PipeTypeOwner", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID", IsUnique = true, IsForeignKey = false)]
        public PipeTypeOwner PipeTypeOwner
        {
            get { return this._PipeTypeOwner.Entity; }
            set
            {
                PipeTypeOwner previousValue = this._PipeTypeOwner.Entity;
                // Runs on a real change or on the first assignment, including a first assignment
                // of null.
                if (previousValue != value || this._PipeTypeOwner.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old owner is told. If the old owner's
                        // setter calls back here with null, it finds a null, assigned reference
                        // and does nothing.
                        this._PipeTypeOwner.Entity = null;
                        previousValue.PipeType = null;
                    }
                    this._PipeTypeOwner.Entity = value;
                    if (value != null)
                    {
                        // Points the new owner's PipeType property at this type so that both sides
                        // of the one-to-one link agree.
                        value.PipeType = this;
                    }
                    this.SendPropertyChanged("PipeTypeOwner");
                }
            }
        }

        #region This part is manually maintained, not code generated
        public Guid Key
        {
            // The generic key is simply the primary key column.
            get { return PipeTypeID; }
        }

        public IOwner Owner
        {
            // Returns the linked owner row as an IOwner, or null if none is linked.
            get { return PipeTypeOwner; }
        }

        public string Name
        {
            // Name reads and writes PipeTypeName, so setting it raises PipeTypeName notifications
            // through that property.
            get { return PipeTypeName; }
            set { PipeTypeName = value; }
        }

        /// <summary>
        /// Any previous owner is unlinked by the PipeTypeOwner setter before the new one is attached.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new PipeTypeOwner();
            // Assigning through the property, not the field, runs the setter's linking steps, so
            // the returned owner already refers back to this type.
            PipeTypeOwner = owner;
            return owner;
        }

        public bool IsReferenced(Project project)
        {
            // True as soon as any circuit returned by ActiveCircuits(false) has a connection that
            // uses this type. False when there are no such circuits.
            return project.ActiveCircuits(false).Any(c => IsReferenced(c));
        }

        public bool IsReferenced(Circuit circuit)
        {
            // Looks only at this circuit's connections, not its segments, and compares by
            // PipeTypeID.
            return circuit.Connections_CircuitID.Any(cxn => cxn.PipeTypeID == PipeTypeID);
        }

        public bool IsReferenced(CompuTraceDataContext context)
        {
            // Checks every connection reachable through the context, not only those in one
            // project.
            return context.Connections.Any(cxn => cxn.PipeTypeID == PipeTypeID);
        }

        public void RefreshDetailEntitySets(CompuTraceDataContext context)
        {
            // Hands the context's PipeSizes table, this type and its current pipe-size set to the
            // shared helper that refreshes detail entities.
            IUserDefinableDetailEntityTableExtensions.RefreshDetailEntitySet(context.PipeSizes, this, PipeSizes_PipeTypeID);
        }
        #endregion
    }
}
