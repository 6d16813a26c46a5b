/*
 * Maps one row of the HeatSinkPipeProperty table as a LINQ to SQL entity: each column has a
 * backing field and a property that raises change events, and two associations link the row to its
 * parent HeatSink and to its child SegmentHeatSink rows. Every setter and association callback
 * goes through SendPropertyChanging and SendPropertyChanged, and both are gated by
 * PropertyChangeEventsEnabled. A DataContext that tracks the row listens to PropertyChanging to
 * copy the original values before the first change. The manually kept part finds out whether the
 * active project uses the row, finds matching rows on sister heat sinks through their stored
 * values, and copies values into such a row converted to the other unit system.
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
    /// Row of the HeatSinkPipeProperty table.
    /// </summary>
    [Table(Name = "HeatSinkPipeProperty")]
    public partial class HeatSinkPipeProperty : IKeyEntity<Guid>, IKeyEntity, ICompuTraceDetailEntity, IUserDefinableDetailEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every changing event, so
        /// PropertyChanging listeners cannot tell which member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields for the mapped columns; a field is nullable exactly where its column's
        /// DbType allows NULL.
        /// </summary>
        private System.Guid _HeatSinkPipePropertyID;
        private System.Guid _HeatSinkID;
        private double _PipeSize;
        private System.Nullable<double> _HeaterLength;
        private System.Nullable<int> _TotalWatts;
        private System.Nullable<double> _EquivalentPipeLength;
        private System.Nullable<double> _FaceToFaceDimension;
        private System.Nullable<double> _FlangeDiameter;
        private System.Nullable<double> _StemDiameter;
        private System.Nullable<double> _FinThermalConductivity;
        private System.Nullable<double> _SupportLength;
        private System.Nullable<double> _SupportThickness;
        private System.Nullable<double> _NotchLength;
        private System.Nullable<double> _NotchDepth;
        private double _MaxRecommendedLength;
        private bool _Deprecated;

        /// <summary>
        /// Child SegmentHeatSink rows whose HeatSinkPipePropertyID equals this row's key; the
        /// constructor wires attach and detach callbacks into it.
        /// </summary>
        private EntitySet<SegmentHeatSink> _SegmentHeatSinks_HeatSinkPipePropertyID;

        /// <summary>
        /// A default EntityRef has neither a loaded nor an assigned value, which is what the
        /// HeatSinkID setter and the HeatSink setter test.
        /// </summary>
        private EntityRef<HeatSink> _HeatSink;

        /// <summary>
        /// When false, both SendPropertyChanging and SendPropertyChanged do nothing, so neither
        /// event reaches listeners, including a tracking DataContext.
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

        /// <summary>
        /// Turns events on before anything else, so the first change after construction is already
        /// announced.
        /// </summary>
        public HeatSinkPipeProperty()
        {
            this.PropertyChangeEventsEnabled = true;
            // The callbacks run when a SegmentHeatSink is added to or removed from the set, and
            // they point that row back at this one or clear its pointer.
            this._SegmentHeatSinks_HeatSinkPipePropertyID = new EntitySet<SegmentHeatSink>(new Action<SegmentHeatSink>(this.attach_SegmentHeatSinks_HeatSinkPipePropertyID), new Action<SegmentHeatSink>(this.detach_SegmentHeatSinks_HeatSinkPipePropertyID));
            this._HeatSink = default(EntityRef<HeatSink>);
        }

        /// <summary>
        /// Names the column members plus the HeatSink association; the SegmentHeatSinks collection
        /// has no entry.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkPipePropertyID, HeatSinkID, PipeSize, HeaterLength, TotalWatts, EquivalentPipeLength,
            FaceToFaceDimension, FlangeDiameter, StemDiameter, FinThermalConductivity, SupportLength,
            SupportThickness, NotchLength, NotchDepth, MaxRecommendedLength, Deprecated, HeatSink
        };

        /// <summary>
        /// Primary key with UpdateCheck.Never, so LINQ to SQL leaves this column out of the
        /// optimistic concurrency check on update.
        /// </summary>
        [Column(Storage = "_HeatSinkPipePropertyID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid HeatSinkPipePropertyID
        {
            get { return this._HeatSinkPipePropertyID; }
            // Setter pattern used by every column: assigning an equal value raises no events;
            // otherwise changing fires, then the field is written, then changed fires with the
            // property name.
            set { if (this._HeatSinkPipePropertyID != value) { this.SendPropertyChanging(); this._HeatSinkPipePropertyID = value; this.SendPropertyChanged("HeatSinkPipePropertyID"); } }
        }

        [Column(Storage = "_HeatSinkID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid HeatSinkID
        {
            get { return this._HeatSinkID; }
            set
            {
                if (this._HeatSinkID != value)
                {
                    // Once the HeatSink reference is loaded or assigned, the raw key can no longer
                    // be changed and the parent must be changed through HeatSink instead;
                    // re-assigning the same key is still allowed because this check sits inside
                    // the inequality test.
                    if (this._HeatSink.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._HeatSinkID = value;
                    this.SendPropertyChanged("HeatSinkID");
                }
            }
        }

        /// <summary>
        /// NOT NULL float columns map to plain double, so a missing value reads as 0.
        /// </summary>
        [Column(Storage = "_PipeSize", DbType = "Float NOT NULL")]
        public double PipeSize
        {
            get { return this._PipeSize; }
            set { if (this._PipeSize != value) { this.SendPropertyChanging(); this._PipeSize = value; this.SendPropertyChanged("PipeSize"); } }
        }

        [Column(Storage = "_HeaterLength", DbType = "Float")]
        public System.Nullable<double> HeaterLength
        {
            get { return this._HeaterLength; }
            // The lifted comparison treats null and 0 as different, so changing 0 to null, or null
            // to 0, still raises both events.
            set { if (this._HeaterLength != value) { this.SendPropertyChanging(); this._HeaterLength = value; this.SendPropertyChanged("HeaterLength"); } }
        }

        [Column(Storage = "_TotalWatts", DbType = "Int")]
        public System.Nullable<int> TotalWatts
        {
            get { return this._TotalWatts; }
            set { if (this._TotalWatts != value) { this.SendPropertyChanging(); this._TotalWatts = value; this.SendPropertyChanged("TotalWatts"); } }
        }

        [Column(Storage = "_EquivalentPipeLength", DbType = "Float")]
        public System.Nullable<double> EquivalentPipeLength
        {
            get { return this._EquivalentPipeLength; }
            set { if (this._EquivalentPipeLength != value) { this.SendPropertyChanging(); this._EquivalentPipeLength = value; this.SendPropertyChanged("EquivalentPipeLength"); } }
        }

        [Column(Storage = "_FaceToFaceDimension", DbType = "Float")]
        public System.Nullable<double> FaceToFaceDimension
        {
            get { return this._FaceToFaceDimension; }
            set { if (this._FaceToFaceDimension != value) { this.SendPropertyChanging(); this._FaceToFaceDimension = value; this.SendPropertyChanged("FaceToFaceDimension"); } }
        }

        [Column(Storage = "_FlangeDiameter", DbType = "Float")]
        public System.Nullable<double> FlangeDiameter
        {
            get { return this._FlangeDiameter; }
            set { if (this._FlangeDiameter != value) { this.SendPropertyChanging(); this._FlangeDiameter = value; this.SendPropertyChanged("FlangeDiameter"); } }
        }

        [Column(Storage = "_StemDiameter", DbType = "Float")]
        public System.Nullable<double> StemDiameter
        {
            get { return this._StemDiameter; }
            set { if (this._StemDiameter != value) { this.SendPropertyChanging(); this._StemDiameter = value; this.SendPropertyChanged("StemDiameter"); } }
        }

        [Column(Storage = "_FinThermalConductivity", DbType = "Float")]
        public System.Nullable<double> FinThermalConductivity
        {
            get { return this._FinThermalConductivity; }
            set { if (this._FinThermalConductivity != value) { this.SendPropertyChanging(); this._FinThermalConductivity = value; this.SendPropertyChanged("FinThermalConductivity"); } }
        }

        [Column(Storage = "_SupportLength", DbType = "Float")]
        public System.Nullable<double> SupportLength
        {
            get { return this._SupportLength; }
            set { if (this._SupportLength != value) { this.SendPropertyChanging(); this._SupportLength = value; this.SendPropertyChanged("SupportLength"); } }
        }

        [Column(Storage = "_SupportThickness", DbType = "Float")]
        public System.Nullable<double> SupportThickness
        {
            get { return this._SupportThickness; }
            set { if (this._SupportThickness != value) { this.SendPropertyChanging(); this._SupportThickness = value; this.SendPropertyChanged("SupportThickness"); } }
        }

        [Column(Storage = "_NotchLength", DbType = "Float")]
        public System.Nullable<double> NotchLength
        {
            get { return this._NotchLength; }
            set { if (this._NotchLength != value) { this.SendPropertyChanging(); this._NotchLength = value; this.SendPropertyChanged("NotchLength"); } }
        }

        [Column(Storage = "_NotchDepth", DbType = "Float")]
        public System.Nullable<double> NotchDepth
        {
            get { return this._NotchDepth; }
            set { if (this._NotchDepth != value) { this.SendPropertyChanging(); this._NotchDepth = value; this.SendPropertyChanged("NotchDepth"); } }
        }

        [Column(Storage = "_MaxRecommendedLength", DbType = "Float NOT NULL")]
        public double MaxRecommendedLength
        {
            get { return this._MaxRecommendedLength; }
            set { if (this._MaxRecommendedLength != value) { this.SendPropertyChanging(); this._MaxRecommendedLength = value; this.SendPropertyChanged("MaxRecommendedLength"); } }
        }

        [Column(Storage = "_Deprecated", DbType = "Bit NOT NULL")]
        public bool Deprecated
        {
            get { return this._Deprecated; }
            set { if (this._Deprecated != value) { this.SendPropertyChanging(); this._Deprecated = value; this.SendPropertyChanged("Deprecated"); } }
        }

        /// <summary>
        /// One-to-many link: SegmentHeatSink rows whose HeatSinkPipePropertyID equals this row's
        /// HeatSinkPipePropertyID.
        /// </summary>
        [Association(Name = "HeatSinkPipeProperty_SegmentHeatSink", Storage = "_SegmentHeatSinks_HeatSinkPipePropertyID", ThisKey = "HeatSinkPipePropertyID", OtherKey = "HeatSinkPipePropertyID")]
        public EntitySet<SegmentHeatSink> SegmentHeatSinks_HeatSinkPipePropertyID
        {
            get { return this._SegmentHeatSinks_HeatSinkPipePropertyID; }
            // Assign replaces the set's contents, so the attach and detach callbacks run for each
            // row put in or taken out.
            set { this._SegmentHeatSinks_HeatSinkPipePropertyID.Assign(value); }
        }

        /// <summary>
        /// Raises the changing event for this row, then makes the added child point at it.
        /// </summary>
        private void attach_SegmentHeatSinks_HeatSinkPipePropertyID(SegmentHeatSink entity) { this.SendPropertyChanging(); entity.HeatSinkPipeProperty = this; }

        /// <summary>
        /// Raises the changing event for this row, then clears the removed child's pointer.
        /// </summary>
        private void detach_SegmentHeatSinks_HeatSinkPipePropertyID(SegmentHeatSink entity) { this.SendPropertyChanging(); entity.HeatSinkPipeProperty = null; }

        /// <summary>
        /// Foreign key side of the HeatSink to HeatSinkPipeProperty link: HeatSinkID here matches
        /// HeatSinkID on the parent.
        /// </summary>
        [Association(Name = "HeatSink_HeatSinkPipeProperty", Storage = "_HeatSink", ThisKey = "HeatSinkID", OtherKey = "HeatSinkID", IsForeignKey = true)]
        public HeatSink HeatSink
        {
            get { return this._HeatSink.Entity; }
            set
            {
                HeatSink previousValue = this._HeatSink.Entity;
                // Also runs when the reference was never loaded or assigned, so assigning even
                // null or the same parent marks the reference as assigned.
                if (previousValue != value || this._HeatSink.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the row leaves the old parent's
                        // collection, so code run by that removal already sees the row detached.
                        this._HeatSink.Entity = null;
                        previousValue.HeatSinkPipeProperties_HeatSinkID.Remove(this);
                    }
                    this._HeatSink.Entity = value;
                    if (value != null)
                    {
                        value.HeatSinkPipeProperties_HeatSinkID.Add(this);
                        // Writes the field directly, because the HeatSinkID setter would throw now
                        // that the reference holds a value; for the same reason no HeatSinkID
                        // changed event is raised.
                        this._HeatSinkID = value.HeatSinkID;
                    }
                    else
                    {
                        // With no parent, the key falls back to Guid.Empty.
                        this._HeatSinkID = default(System.Guid);
                    }
                    this.SendPropertyChanged("HeatSink");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Exposes HeatSink through the parent interface; the setter casts, so a parent of any
        /// other type throws InvalidCastException, while null clears the parent.
        /// </summary>
        public IUserDefinableEntity ParentEntity
        {
            get { return HeatSink; }
            set { HeatSink = (HeatSink)value; }
        }

        public bool IsReferenced(CompuTraceDataContext context, Project activeProject)
        {
            // Walks every segment of every active circuit in the project and returns true as soon
            // as one of its SegmentHeatSinks points at this row's key; with no such segment the
            // result is false.
            return activeProject.ActiveCircuits().SelectMany(c => c.Segments).Any(s => s.SegmentHeatSinks_SegmentID.Any(shs => shs.HeatSinkPipePropertyID == HeatSinkPipePropertyID));
        }

        /// <summary>
        /// The rows of the same pipe size on the sister heat sinks (the same user-defined heat sink
        /// in the other unit systems). The stored values are used, so a pending change of the pipe
        /// size still finds the sisters.
        /// </summary>
        public IQueryable<HeatSinkPipeProperty> GetSisterHSPPs(CompuTraceDataContext context)
        {
            // If the context has no original state for the row, the current values are used.
            // Example: PipeSize changed from 2 to 3 and not yet submitted gives an original with
            // 2, so sisters with 2 are matched.
            var original = context.HeatSinkPipeProperties.GetOriginalEntityState(this) ?? this;
            // Builds a sequence of sister heat sink keys from the parent identified by the stored
            // HeatSinkID; it is composed into the returned query and is not run here.
            var sisterHeatSinkIDs = context.HeatSinks.Get(original.HeatSinkID).GetSisterHeatSinks(context).Select(hs => hs.HeatSinkID);
            // Pipe sizes are compared with exact double equality, so sister rows must hold the
            // identical stored value.
            return context.HeatSinkPipeProperties.Where(hspp => sisterHeatSinkIDs.Contains(hspp.HeatSinkID) && hspp.PipeSize == original.PipeSize);
        }

        /// <summary>
        /// Copies the values into the row of a sister heat sink, converted to the other unit system:
        /// lengths between metres and feet, small dimensions between millimetres and inches. The pipe
        /// size, the flange diameter and the watts are copied as they are.
        /// </summary>
        public void CopyAndConvertHeatSinkPipeProperties(HeatSinkPipeProperty hsppDestination)
        {
            // These three values are written without conversion.
            hsppDestination.PipeSize = PipeSize;
            hsppDestination.FlangeDiameter = FlangeDiameter;
            hsppDestination.TotalWatts = TotalWatts;

            // A metric source is converted to imperial; any other source is converted to metric.
            bool bToImperial = HeatSink.Unit.GeneralMetric;
            // The length and dimension units come from the source's unit, so the conversion
            // direction and scale follow the source row.
            e_MetersOrFeetUnit eLengthUnit = HeatSink.Unit.GetMetersOrFeetUnitEnum();
            e_MillimetersOrInchesUnit eDimensionUnit = HeatSink.Unit.GetMillimetersOrInchesEnum();
            // Both helpers keep null as null and convert only values that are present.
            Func<double?, double?> fLength = d => d.HasValue ? (bToImperial ? d.Value.ConvertToImperial(eLengthUnit) : d.Value.ConvertToMetric(eLengthUnit)) : null;
            Func<double?, double?> fDimension = d => d.HasValue ? (bToImperial ? d.Value.ConvertToImperial(eDimensionUnit) : d.Value.ConvertToMetric(eDimensionUnit)) : null;

            hsppDestination.HeaterLength = fLength(HeaterLength);
            hsppDestination.EquivalentPipeLength = fLength(EquivalentPipeLength);
            // The source value is never null, so the converted result always has a value and Value
            // does not throw.
            hsppDestination.MaxRecommendedLength = fLength(MaxRecommendedLength).Value;
            hsppDestination.FaceToFaceDimension = fDimension(FaceToFaceDimension);
            hsppDestination.StemDiameter = fDimension(StemDiameter);
            hsppDestination.SupportLength = fDimension(SupportLength);
            hsppDestination.SupportThickness = fDimension(SupportThickness);
            hsppDestination.NotchLength = fDimension(NotchLength);
            hsppDestination.NotchDepth = fDimension(NotchDepth);
            // Thermal conductivity uses its own pair of conversions: metric per metre to imperial
            // per inch, or imperial per foot to metric per metre; null stays null.
            hsppDestination.FinThermalConductivity = FinThermalConductivity.HasValue
                ? (bToImperial ? FinThermalConductivity.Value.ConvertToImperialInches(e_ThermalConductivityUnit.MetricMeters) : FinThermalConductivity.Value.ConvertToMetricMeters(e_ThermalConductivityUnit.ImperialFeet))
                : null;
        }
        #endregion
    }
}
