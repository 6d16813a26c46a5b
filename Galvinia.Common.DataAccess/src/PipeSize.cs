/*
 * Maps one row of the PipeSize table, giving a nominal size and its actual inner and outer
 * diameters. Each PipeSize belongs to one PipeType, and segments point to it through PipeSizeID.
 * The PipeType setter copies the type's key into PipeTypeID and keeps the type's
 * PipeSizes_PipeTypeID set in step. Segments added to or removed from this size's set are linked
 * or unlinked by callbacks. The members at the end expose the type as a generic parent entity and
 * check whether segments of a project's active circuits use this size.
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
    /// Row of the PipeSize table.
    /// </summary>
    [Table(Name = "PipeSize")]
    public partial class PipeSize : IKeyEntity<Guid>, IKeyEntity, ICompuTraceDetailEntity, IUserDefinableDetailEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by every instance. The empty property name tells listeners only that something is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _PipeSizeID;
        private System.Guid _PipeTypeID;
        private double _NominalDiameter;
        private double _ActualInnerDiameter;
        private double _ActualOuterDiameter;

        private EntitySet<Segment> _Segments_PipeSizeID;

        private EntityRef<PipeType> _PipeType;

        /// <summary>
        /// While false, setters store values silently. The constructor sets it to true.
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

        public PipeSize()
        {
            this.PropertyChangeEventsEnabled = true;
            // Wired in the constructor so that the callbacks are in place before any segment is
            // added.
            this._Segments_PipeSizeID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_PipeSizeID), new Action<Segment>(this.detach_Segments_PipeSizeID));
            // Starts unloaded and unassigned, so PipeTypeID can be written directly until a
            // PipeType is loaded or assigned.
            this._PipeType = default(EntityRef<PipeType>);
        }

        public enum PropertyMembers
        {
            PipeSizeID, PipeTypeID, NominalDiameter, ActualInnerDiameter, ActualOuterDiameter, PipeType,
            OuterDiameter, Perimeter, WallThickness
        };

        [Column(Storage = "_PipeSizeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid PipeSizeID
        {
            get { return this._PipeSizeID; }
            set { if (this._PipeSizeID != value) { this.SendPropertyChanging(); this._PipeSizeID = value; this.SendPropertyChanged("PipeSizeID"); } }
        }

        [Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeTypeID
        {
            get { return this._PipeTypeID; }
            set
            {
                if (this._PipeTypeID != value)
                {
                    // Once the PipeType reference holds a value, a different key would contradict
                    // it. Changes must then go through the PipeType property.
                    if (this._PipeType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PipeTypeID = value;
                    this.SendPropertyChanged("PipeTypeID");
                }
            }
        }

        [Column(Storage = "_NominalDiameter", DbType = "Float NOT NULL")]
        public double NominalDiameter
        {
            get { return this._NominalDiameter; }
            // These are plain double comparisons. 0.0 and -0.0 compare equal, so switching between
            // them raises nothing, while NaN never equals itself and raises events on every
            // assignment.
            set { if (this._NominalDiameter != value) { this.SendPropertyChanging(); this._NominalDiameter = value; this.SendPropertyChanged("NominalDiameter"); } }
        }

        [Column(Storage = "_ActualInnerDiameter", DbType = "Float NOT NULL")]
        public double ActualInnerDiameter
        {
            get { return this._ActualInnerDiameter; }
            set { if (this._ActualInnerDiameter != value) { this.SendPropertyChanging(); this._ActualInnerDiameter = value; this.SendPropertyChanged("ActualInnerDiameter"); } }
        }

        [Column(Storage = "_ActualOuterDiameter", DbType = "Float NOT NULL")]
        public double ActualOuterDiameter
        {
            get { return this._ActualOuterDiameter; }
            set { if (this._ActualOuterDiameter != value) { this.SendPropertyChanging(); this._ActualOuterDiameter = value; this.SendPropertyChanged("ActualOuterDiameter"); } }
        }

        [Association(Name = "PipeSize_Segment", Storage = "_Segments_PipeSizeID", ThisKey = "PipeSizeID", OtherKey = "PipeSizeID")]
        public EntitySet<Segment> Segments_PipeSizeID
        {
            get { return this._Segments_PipeSizeID; }
            // Assign refills the existing set, so the callbacks wired in the constructor survive a
            // replacement.
            set { this._Segments_PipeSizeID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this size, then points the segment's PipeSize property here.
        /// The detach callback does the same and sets that property to null.
        /// </summary>
        private void attach_Segments_PipeSizeID(Segment entity) { this.SendPropertyChanging(); entity.PipeSize = this; }

        private void detach_Segments_PipeSizeID(Segment entity) { this.SendPropertyChanging(); entity.PipeSize = null; }

        [Association(Name = "PipeType_PipeSize", Storage = "_PipeType", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID", IsForeignKey = true)]
        public PipeType PipeType
        {
            get { return this._PipeType.Entity; }
            set
            {
                PipeType previousValue = this._PipeType.Entity;
                // A first assignment goes through even if it is null, because the reference is not
                // yet loaded or assigned.
                if (previousValue != value || this._PipeType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old type's set is updated. A re-entrant
                        // call with null then finds nothing to change.
                        this._PipeType.Entity = null;
                        previousValue.PipeSizes_PipeTypeID.Remove(this);
                    }
                    this._PipeType.Entity = value;
                    if (value != null)
                    {
                        value.PipeSizes_PipeTypeID.Add(this);
                        // The key is written to the field, not the property, so the PipeTypeID
                        // guard is not hit now that _PipeType holds a value.
                        this._PipeTypeID = value.PipeTypeID;
                    }
                    else
                    {
                        // With no type the key falls back to Guid.Empty, since the column is NOT
                        // NULL.
                        this._PipeTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("PipeType");
                }
            }
        }

        #region This part is manually maintained, not code generated
        public IUserDefinableEntity ParentEntity
        {
            // Exposes the owning pipe type as the generic parent entity.
            get { return PipeType; }
            // The cast means only a PipeType, or null to unlink, can be assigned; any other
            // IUserDefinableEntity throws InvalidCastException.
            set { PipeType = (PipeType)value; }
        }

        public bool IsReferenced(CompuTraceDataContext context, Project activeProject)
        {
            // Flattens the segments of the project's active circuits and stops at the first
            // segment whose PipeSizeID matches. Returns false when there are no circuits or no
            // match. Only activeProject is read.
            return activeProject.ActiveCircuits().SelectMany(c => c.Segments).Any(s => s.PipeSizeID == PipeSizeID);
        }
        #endregion
    }
}
