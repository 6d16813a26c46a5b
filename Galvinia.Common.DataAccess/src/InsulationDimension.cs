/*
 * Maps one row of the InsulationDimension table as a LINQ to SQL entity: a Guid key, the Guid of
 * its owning insulation type, and four size values. Every column setter raises PropertyChanging
 * before and PropertyChanged after the write, and only when PropertyChangeEventsEnabled is true.
 * The three EntitySet collections of segments and design segments use attach and detach callbacks
 * that set the back reference on the child. The InsulationType property keeps the reference, the
 * old and new parents' collections and the InsulationTypeID column in step. A hand-written part
 * exposes the type as the parent entity and tests whether any segment in the project's active
 * circuits uses this dimension.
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
    /// Row of the InsulationDimension table.
    /// </summary>
    [Table(Name = "InsulationDimension")]
    public partial class InsulationDimension : IKeyEntity<Guid>, IKeyEntity, ICompuTraceDetailEntity, IUserDefinableDetailEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so handlers cannot tell from the arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _InsulationDimensionID;
        private System.Guid _InsulationTypeID;
        private double _NominalInsulationSize;
        private double _Thickness;
        private double _ActualInnerDiameter;
        private double _ActualOuterDiameter;

        private EntitySet<Segment> _Segments_PipeTouchingInsulationDimensionID;
        private EntitySet<Segment> _Segments_NonPipeTouchingInsulationDimensionID;
        private EntitySet<DesignSegment> _DesignSegments_ChosenInsulationDimensionID;

        private EntityRef<InsulationType> _InsulationType;

        /// <summary>
        /// While false, both events are suppressed. The constructor sets it to true. A DataContext
        /// that learns of edits through PropertyChanging is then not told that a value is about to
        /// change.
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

        public InsulationDimension()
        {
            this.PropertyChangeEventsEnabled = true;
            // LINQ to SQL calls the attach action when an entity is added to the set and the
            // detach action when one is removed. Each action points the child's reference back at
            // this dimension or clears it.
            this._Segments_PipeTouchingInsulationDimensionID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_PipeTouchingInsulationDimensionID), new Action<Segment>(this.detach_Segments_PipeTouchingInsulationDimensionID));
            this._Segments_NonPipeTouchingInsulationDimensionID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_NonPipeTouchingInsulationDimensionID), new Action<Segment>(this.detach_Segments_NonPipeTouchingInsulationDimensionID));
            this._DesignSegments_ChosenInsulationDimensionID = new EntitySet<DesignSegment>(new Action<DesignSegment>(this.attach_DesignSegments_ChosenInsulationDimensionID), new Action<DesignSegment>(this.detach_DesignSegments_ChosenInsulationDimensionID));
            // A default EntityRef has neither loaded nor assigned a value. Until the
            // InsulationType property is set or loaded, the InsulationTypeID setter is therefore
            // allowed to write the key directly.
            this._InsulationType = default(EntityRef<InsulationType>);
        }

        public enum PropertyMembers
        {
            InsulationDimensionID, InsulationTypeID, NominalInsulationSize, Thickness, ActualInnerDiameter,
            ActualOuterDiameter, InsulationType, InnerDimension, InsulationThickness, OuterDimension,
            TouchingPipe1
        };

        [Column(Storage = "_InsulationDimensionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid InsulationDimensionID
        {
            get { return this._InsulationDimensionID; }
            // Writing the value the property already holds is a no-op, so no events fire. The same
            // equality guard is used by the other column setters.
            set { if (this._InsulationDimensionID != value) { this.SendPropertyChanging(); this._InsulationDimensionID = value; this.SendPropertyChanged("InsulationDimensionID"); } }
        }

        [Column(Storage = "_InsulationTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid InsulationTypeID
        {
            get { return this._InsulationTypeID; }
            set
            {
                if (this._InsulationTypeID != value)
                {
                    // Once the reference has been loaded or assigned, changing the key directly
                    // throws. The parent has to be changed through the InsulationType property,
                    // which updates the key itself.
                    if (this._InsulationType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._InsulationTypeID = value;
                    this.SendPropertyChanged("InsulationTypeID");
                }
            }
        }

        [Column(Storage = "_NominalInsulationSize", DbType = "Float NOT NULL")]
        public double NominalInsulationSize
        {
            get { return this._NominalInsulationSize; }
            set { if (this._NominalInsulationSize != value) { this.SendPropertyChanging(); this._NominalInsulationSize = value; this.SendPropertyChanged("NominalInsulationSize"); } }
        }

        [Column(Storage = "_Thickness", DbType = "Float NOT NULL")]
        public double Thickness
        {
            get { return this._Thickness; }
            set { if (this._Thickness != value) { this.SendPropertyChanging(); this._Thickness = value; this.SendPropertyChanged("Thickness"); } }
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

        [Association(Name = "InsulationDimension_Segment", Storage = "_Segments_PipeTouchingInsulationDimensionID", ThisKey = "InsulationDimensionID", OtherKey = "PipeTouchingInsulationDimensionID")]
        public EntitySet<Segment> Segments_PipeTouchingInsulationDimensionID
        {
            get { return this._Segments_PipeTouchingInsulationDimensionID; }
            set { this._Segments_PipeTouchingInsulationDimensionID.Assign(value); }
        }

        /// <summary>
        /// Raises this entity's changing event before the segment's reference is pointed at this
        /// dimension, so the change is announced before it happens.
        /// </summary>
        private void attach_Segments_PipeTouchingInsulationDimensionID(Segment entity) { this.SendPropertyChanging(); entity.InsulationDimension_PipeTouchingInsulationDimensionID = this; }

        private void detach_Segments_PipeTouchingInsulationDimensionID(Segment entity) { this.SendPropertyChanging(); entity.InsulationDimension_PipeTouchingInsulationDimensionID = null; }

        [Association(Name = "InsulationDimension_Segment1", Storage = "_Segments_NonPipeTouchingInsulationDimensionID", ThisKey = "InsulationDimensionID", OtherKey = "NonPipeTouchingInsulationDimensionID")]
        public EntitySet<Segment> Segments_NonPipeTouchingInsulationDimensionID
        {
            get { return this._Segments_NonPipeTouchingInsulationDimensionID; }
            set { this._Segments_NonPipeTouchingInsulationDimensionID.Assign(value); }
        }

        private void attach_Segments_NonPipeTouchingInsulationDimensionID(Segment entity) { this.SendPropertyChanging(); entity.InsulationDimension_NonPipeTouchingInsulationDimensionID = this; }

        private void detach_Segments_NonPipeTouchingInsulationDimensionID(Segment entity) { this.SendPropertyChanging(); entity.InsulationDimension_NonPipeTouchingInsulationDimensionID = null; }

        [Association(Name = "InsulationDimension_DesignSegment", Storage = "_DesignSegments_ChosenInsulationDimensionID", ThisKey = "InsulationDimensionID", OtherKey = "ChosenInsulationDimensionID")]
        public EntitySet<DesignSegment> DesignSegments_ChosenInsulationDimensionID
        {
            get { return this._DesignSegments_ChosenInsulationDimensionID; }
            set { this._DesignSegments_ChosenInsulationDimensionID.Assign(value); }
        }

        private void attach_DesignSegments_ChosenInsulationDimensionID(DesignSegment entity) { this.SendPropertyChanging(); entity.InsulationDimension = this; }

        private void detach_DesignSegments_ChosenInsulationDimensionID(DesignSegment entity) { this.SendPropertyChanging(); entity.InsulationDimension = null; }

        [Association(Name = "InsulationType_InsulationDimension", Storage = "_InsulationType", ThisKey = "InsulationTypeID", OtherKey = "InsulationTypeID", IsForeignKey = true)]
        public InsulationType InsulationType
        {
            get { return this._InsulationType.Entity; }
            set
            {
                InsulationType previousValue = this._InsulationType.Entity;
                // The second test lets the first assignment go through even when it equals the
                // current empty value, for example null on a new entity, so the reference becomes
                // marked as assigned.
                if (previousValue != value || this._InsulationType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The stored entity is cleared before removing this dimension from the old
                        // type's collection. If that removal calls back into this setter with
                        // null, the check above then sees no change and returns.
                        this._InsulationType.Entity = null;
                        previousValue.InsulationDimensions_InsulationTypeID.Remove(this);
                    }
                    this._InsulationType.Entity = value;
                    if (value != null)
                    {
                        value.InsulationDimensions_InsulationTypeID.Add(this);
                        // The backing field is written instead of the InsulationTypeID property.
                        // That setter would throw, because the reference now has an assigned
                        // value.
                        this._InsulationTypeID = value.InsulationTypeID;
                    }
                    else
                    {
                        // Clearing the parent resets the key to Guid.Empty, which is what
                        // default(System.Guid) yields, since the column is NOT NULL.
                        this._InsulationTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("InsulationType");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// The setter casts to InsulationType, so any other IUserDefinableEntity throws
        /// InvalidCastException. A null value passes the cast and clears the parent.
        /// </summary>
        public IUserDefinableEntity ParentEntity
        {
            get { return InsulationType; }
            set { InsulationType = (InsulationType)value; }
        }

        /// <summary>
        /// Only segments reachable through the project's active circuits are checked, in memory.
        /// The &amp;&amp; binds tighter than ||, so the DesignSegment null test guards only the
        /// last comparison. Either insulation face, or the chosen dimension of a design segment,
        /// counts as a reference.
        /// </summary>
        public bool IsReferenced(CompuTraceDataContext context, Project activeProject)
        {
            return activeProject.ActiveCircuits().SelectMany(c => c.Segments).Any(s => s.PipeTouchingInsulationDimensionID == InsulationDimensionID || s.NonPipeTouchingInsulationDimensionID == InsulationDimensionID
                || s.DesignSegment != null && s.DesignSegment.ChosenInsulationDimensionID == InsulationDimensionID);
        }
        #endregion
    }
}
