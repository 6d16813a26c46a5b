/*
 * Places a number of heat sinks on a pipe segment and can derive that number from a support
 * spacing. It links a parent Segment, whose SegmentHeatSinks list it keeps in step, to the
 * HeatSinkPipeProperty it uses and to a single DesignSegmentHeatSink child, which is linked both
 * ways. While property-change events are enabled, changing SupportSpacing recalculates Quantity
 * from the segment's PipeLength through UpdateQuantity. The import constructor attaches the
 * segment first, then turns events off while it copies the stored values, so the imported Quantity
 * is not overwritten by a recalculation.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class SegmentHeatSink : DataObjectsPropertyEvents<SegmentHeatSink>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {

        /// <summary>
        /// Creates a SegmentHeatSink from an existing domain model
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static SegmentHeatSink CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.SegmentHeatSinkModel other)
        {
            // A null model gives null instead of reaching the constructor, which reads the model's
            // members.
            if (other != null)
                return new SegmentHeatSink(other);
            return null;
        }
        /// <summary>
        /// Creates a new SegmentHeatSink and populates theSegmentHeatSinkValue from another SegmentHeatSink instance.
        /// </summary>
        /// <param name="other"></param>
        public SegmentHeatSink(SegmentHeatSinkModel other)
        {
            // Fields are copied without events; only the pipe property's ID is kept, so
            // HeatSinkPipeProperty stays null until SetHeatSinkPipeProperty or its setter supplies
            // the object.
            _AllocationMultiplier = other.AllocationMultiplier;
            HeatSinkPipePropertyID = other.HeatSinkPipePropertyID;
            _Quantity = other.Quantity;
            _SegmentHeatSinkID = other.SegmentHeatSinkID;
            _segmentID = other.SegmentID;
            _SupportSpacing = other.SupportSpacing;
        }
        private Guid _segmentID;
        public Guid SegmentID
        {
            // Returns the attached segment's ID, or the ID loaded from the model while no segment
            // is set.
            get { return Segment?.SegmentID ?? _segmentID; }
        }

        /// <summary>
        /// Sets the _Segment field directly, which is used in the custom constructor in order to avoid recursion loop. This assumes the parent domain object has been created.
        /// </summary>
        /// <param name="segment"></param>

        internal void SetSegment(Segment segment)
        {
            // Assigns the field only: no change events fire, and the segment's SegmentHeatSinks
            // list is not updated.
            this._Segment = segment;
        }

        internal void SetDesignSegmentHeatSink(DesignSegmentHeatSink designSegmentHeatSink)
        {
            // Sets only this end of the one-to-one link; the child's SegmentHeatSink is not
            // pointed back at this object.
            this._DesignSegmentHeatSink = designSegmentHeatSink;
        }

        internal void SetHeatSinkPipeProperty(HeatSinkPipeProperty heatSinkPipeProperty)
        {
            // Stores the pipe property without raising HeatSinkPipeProperty change events.
            this._HeatSinkPipeProperty = heatSinkPipeProperty;
        }
        #region Domain Model Properties
        #region SegmentHeatSinkID

        private Guid _SegmentHeatSinkID;
        public Guid SegmentHeatSinkID
        {
            get
            {
                return _SegmentHeatSinkID;
            }
            set
            {
                if (_SegmentHeatSinkID != value)
                {
                    SendPropertyChanging();
                    _SegmentHeatSinkID = value;
                    SendPropertyChanged("SegmentHeatSinkID");
                }
            }
        }


        #endregion

        #region Quantity

        private int _Quantity;
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    SendPropertyChanging();
                    _Quantity = value;
                    SendPropertyChanged("Quantity");
                }
            }
        }


        #endregion

        #region SupportSpacing

        private void OnSupportSpacingChanged()
        {
            UpdateQuantity();
        }
        private double? _SupportSpacing;
        public double? SupportSpacing
        {
            get
            {
                return _SupportSpacing;
            }
            set
            {
                if (_SupportSpacing != value)
                {
                    SendPropertyChanging();
                    _SupportSpacing = value;
                    SendPropertyChanged("SupportSpacing");
                    // The recalculation runs after the change notification and is skipped while
                    // PropertyChangeEventsEnabled is false, as it is during the import
                    // constructor.
                    if (PropertyChangeEventsEnabled) { OnSupportSpacingChanged(); }
                }
            }
        }


        #endregion

        #region HeatSinkPipeProperty
        /// <summary>
        /// Public field filled from the stored model; nothing here keeps it in step with
        /// _HeatSinkPipeProperty.
        /// </summary>
        public Guid HeatSinkPipePropertyID;
        private HeatSinkPipeProperty _HeatSinkPipeProperty;
        
        #endregion

        #region AllocationMultiplier

        private decimal _AllocationMultiplier;
        public decimal AllocationMultiplier
        {
            get
            {
                // A zero multiplier reads as one, and the one is written back. A model loaded with
                // zero therefore reports 1, and setting 0 stores zero only until the next read;
                // that write-back raises no change event.
                if(_AllocationMultiplier == decimal.Zero)
                {
                    _AllocationMultiplier = decimal.One;
                }
                return _AllocationMultiplier;
            }
            set
            {
                // Compares with the raw field, so setting 1 after a stored zero still counts as a
                // change and raises events.
                if (_AllocationMultiplier != value)
                {
                    SendPropertyChanging();
                    _AllocationMultiplier = value;
                    SendPropertyChanged("AllocationMultiplier");
                }
            }
        }


        #endregion

        #region Segment

        private Segment _Segment;
        [Parent]
        public Segment Segment
        {
            get
            {
                return _Segment;
            }
            set
            {
                var _oldValue = _Segment;
                if (_oldValue != value)
                {
                    SendPropertyChanging();
                    if (_oldValue != null)
                    {
                        // Cleared before Remove so that, if removal calls back into this setter
                        // with null, the field already matches and the call stops.
                        _Segment = null;
                        _oldValue.SegmentHeatSinks.Remove(this);
                    }
                    _Segment = value;
                    // The Contains check keeps the object from appearing twice in the new
                    // segment's list when the list already holds it.
                    if (value != null && !value.SegmentHeatSinks.Contains(this)) { value.SegmentHeatSinks.Add(this); }
                    SendPropertyChanged("Segment");
                }
            }
        }


        #endregion

        #region HeatSinkPipeProperty

        public HeatSinkPipeProperty HeatSinkPipeProperty
        {
            get { return _HeatSinkPipeProperty; }
            set {
                if (_HeatSinkPipeProperty != value)
                {
                    SendPropertyChanging();
                    _HeatSinkPipeProperty = value;
                    SendPropertyChanged("HeatSinkPipeProperty");
                }
            }
        }

        #endregion

        #region DesignSegmentHeatSink

        private DesignSegmentHeatSink _DesignSegmentHeatSink;
        [Child]
        public DesignSegmentHeatSink DesignSegmentHeatSink
        {
            get
            {
                return _DesignSegmentHeatSink;
            }
            set
            {
                var _oldValue = _DesignSegmentHeatSink;
                if (_oldValue != value)
                {
                    SendPropertyChanging();
                    if (_oldValue != null)
                    {
                        // Clearing first lets the old child's call back into this setter find no
                        // change and stop.
                        _DesignSegmentHeatSink = null;
                        _oldValue.SegmentHeatSink = null;
                    }
                    _DesignSegmentHeatSink = value;
                    // Example: assigning child C runs C.SegmentHeatSink = this, which sets C's
                    // field and calls back DesignSegmentHeatSink = C here; the field already
                    // equals C, so the call returns at once.
                    if (value != null) { value.SegmentHeatSink = this; }
                    SendPropertyChanged("DesignSegmentHeatSink");
                }
            }
        }
        #endregion
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // Returns a one-item list, whose single entry is null when no DesignSegmentHeatSink is
            // attached.
            return new List<IDataObjectsPropertyEvents>()
            {
                DesignSegmentHeatSink
            };
        }
        #endregion

        /// <summary>
        /// Plain auto-property with no change notifications.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; } 
        
        
        /// <summary>
        /// Returns a Guid representing the Primary Key of the entity
        /// </summary>
        public Guid ID
        {
            // The key is this record's own ID, not the segment's.
            get { return SegmentHeatSinkID; }
        }

        public SegmentHeatSink()
        {
            // Goes through the setter, so a new object starts at 1 and raises change events for
            // it.
            this.AllocationMultiplier = Decimal.One;
        }

        public enum PropertyMembers
        {
            SegmentHeatSinkID,
            Quantity,
            SupportSpacing,
            Segment,
            HeatSinkPipeProperty,
            DesignSegmentHeatSink,
            AllocationMultiplier,
            Spacing
        }


        public SegmentHeatSink(Galvinia.Common.ImportExportObjects.Models.SegmentHeatSink shs, Segment segment, IReferenceDataStore dataContext)
        {
            // Setting Segment first adds this object to the segment's SegmentHeatSinks while
            // events are still on.
            this.Segment = segment;
            PropertyChangeEventsEnabled = false;
            SegmentHeatSinkID = shs.SegmentHeatSinkID;
            // Searches the pipe properties of every heat sink; Single throws unless exactly one of
            // them matches the imported ID.
            HeatSinkPipeProperty = dataContext.HeatSinks.SelectMany(hs => hs.HeatSinkPipeProperties_HeatSinkID)
                .Single(x => x.HeatSinkPipePropertyID == shs.HeatSinkPipePropertyID);
            Quantity = shs.Quantity;
            // With events off, this does not run UpdateQuantity, so the Quantity just set from the
            // import is kept.
            SupportSpacing = shs.SupportSpacing;
            PropertyChangeEventsEnabled = true;
            // Set after events are turned back on; this property triggers no recalculation.
            AllocationMultiplier = shs.AllocationMultiplier;
        }

        
        public bool SpecifySpacing
        {
            get => SupportSpacing.HasValue;
            // true always assigns 0.0. That replaces any existing spacing and, with events on and
            // a segment attached, sets Quantity to 0. false clears the spacing and leaves Quantity
            // as it was.
            set => SupportSpacing = value ? 0.0 : new Nullable<double>();
        }

        
        public void UpdateQuantity()
        {
            // With no spacing or no segment, Quantity is left unchanged.
            if (!SupportSpacing.HasValue || Segment == null) { return; }
            // Rounds the count up. Example: PipeLength 10 and spacing 3 give 10/3 = 3.33, stored
            // as 4; a spacing of 0 takes the zero branch and gives 0.
            Quantity =
                (int)
                    Math.Ceiling(SupportSpacing.Value != 0
                        ? Segment.PipeLength/SupportSpacing.Value
                        : 0.0);
        }
    }
}
#pragma warning restore 1591
