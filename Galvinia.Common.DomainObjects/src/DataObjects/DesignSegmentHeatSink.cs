/*
 * Holds the per-design heat-sink figures, an allocation and an optional heat loss, for one
 * SegmentHeatSink, which is its parent in a one-to-one link. The SegmentHeatSink setter here and
 * the DesignSegmentHeatSink setter on SegmentHeatSink call each other so both ends point at one
 * another, and each stops as soon as it sees no change. Both keys come from the parent when one is
 * attached, and otherwise from the ID copied out of the stored model. Properties raise change
 * events only when a value really changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Resources;


// ReSharper disable CheckNamespace
namespace Galvinia.Common.DomainObjects.DataObjects
{
    [System.Diagnostics.DebuggerDisplay("{m_DebuggerDisplay,nq}")]
    public class DesignSegmentHeatSink : DataObjectsPropertyEvents<DesignSegmentHeatSink>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {
        /// <summary>
        /// Creates a DesignSegmentHeatSink from an existing domain model
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static DesignSegmentHeatSink CreateFromModel(DesignSegmentHeatSinkModel other)
        {
            // A null model yields null instead of reaching the constructor, which reads the
            // model's members.
            if (other != null)
                return new DesignSegmentHeatSink(other);
            return null;
        }
        /// <summary>
        /// Creates a new DesignSegmentHeatSink and populates theDesignSegmentHeatSinkValue from another DesignSegmentHeatSink instance.
        /// </summary>
        /// <param name="other"></param>
        public DesignSegmentHeatSink(DesignSegmentHeatSinkModel other)
        {
            // Fields are written directly, so loading raises no change events; the parent's ID is
            // kept only as the fallback key.
            _AllocationPerHeatSink = other.AllocationPerHeatSink;
            _HeatLossPerHeatSink = other.HeatLossPerHeatSink;
            _segmentHeatSinkID = other.SegmentHeatSinkID;
        }
        private Guid _segmentHeatSinkID;
        public Guid SegmentHeatSinkID
        {
            // Returns the attached parent's SegmentHeatSinkID, or the ID copied from the model
            // while no parent is set.
            get { return SegmentHeatSink?.SegmentHeatSinkID ?? _segmentHeatSinkID; }
        }

        /// <summary>
        /// Sets the _SegmentHeatSink field directly, which is used in the custom constructor in order to avoid recursion loop. This assumes the parent domain object has been created.
        /// </summary>
        /// <param name="segmentHeatSink"></param>

        internal void SetSegmentHeatSink(SegmentHeatSink segmentHeatSink)
        {
            // Assigns the field only: no change events fire, and the parent's
            // DesignSegmentHeatSink is not pointed back at this object.
            this._SegmentHeatSink = segmentHeatSink;
        }

       
        #region Domain Model Properties
        #region HeatLossPerHeatSink

        private double? _HeatLossPerHeatSink;
        public double? HeatLossPerHeatSink
        {
            get
            {
                return _HeatLossPerHeatSink;
            }
            set
            {
                // Nullable comparison: null to a number, or a number to null, counts as a change;
                // null to null does not.
                if (_HeatLossPerHeatSink != value)
                {
                    SendPropertyChanging();
                    _HeatLossPerHeatSink = value;
                    SendPropertyChanged("HeatLossPerHeatSink");
                }
            }
        }


        #endregion

        #region AllocationPerHeatSink

        private double _AllocationPerHeatSink;
        public double AllocationPerHeatSink
        {
            get
            {
                return _AllocationPerHeatSink;
            }
            set
            {
                if (_AllocationPerHeatSink != value)
                {
                    SendPropertyChanging();
                    _AllocationPerHeatSink = value;
                    SendPropertyChanged("AllocationPerHeatSink");
                }
            }
        }


        #endregion

        #region SegmentHeatSink

        private SegmentHeatSink _SegmentHeatSink;
        [Parent]
        public SegmentHeatSink SegmentHeatSink
        {
            get
            {
                return _SegmentHeatSink;
            }
            set
            {
                var _oldValue = _SegmentHeatSink;
                if (_oldValue != value)
                {
                    SendPropertyChanging();
                    if (_oldValue != null)
                    {
                        // The field is cleared before the old parent is told to drop this object,
                        // so when that parent's setter calls back here with null the values
                        // already match and the call stops.
                        _SegmentHeatSink = null;
                        _oldValue.DesignSegmentHeatSink = null;
                    }
                    _SegmentHeatSink = value;
                    // Pointing the new parent back at this object re-enters this setter with the
                    // field already equal to value, which ends the recursion. Example: assigning
                    // parent P runs P.DesignSegmentHeatSink = this, which calls SegmentHeatSink =
                    // P here and returns at once.
                    if (value != null) { value.DesignSegmentHeatSink = this; }
                    SendPropertyChanged("SegmentHeatSink");
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Plain auto-property with no change notifications.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; } 
        
        
        
        public DesignSegmentHeatSink()
        {
        }

        public enum PropertyMembers
        {
            HeatLossPerHeatSink,
            AllocationPerHeatSink,
            SegmentHeatSink,
        }

        public DesignSegmentHeatSink(Galvinia.Common.ImportExportObjects.Models.DesignSegmentHeatSink dshs, IReferenceDataStore dataStore)
        {
            // Both values go through their setters and raise change events; no parent is attached
            // here and _segmentHeatSinkID is not set.
            HeatLossPerHeatSink = dshs.HeatLossPerHeatSink;
            AllocationPerHeatSink = dshs.AllocationPerHeatSink;
        }

        /// <summary>
        /// Walks SegmentHeatSink, its HeatSinkPipeProperty and that property's HeatSink for the
        /// name; InvariantCulture keeps the numbers culture-neutral, and the doubled braces print
        /// literal braces.
        /// </summary>
        private string m_DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, "{{DesignSegmentHeatSink: '{0}', Allocation = {1}, HeatLoss = {2}}}", SegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName, AllocationPerHeatSink, HeatLossPerHeatSink);

        /// <summary>
        /// Returns a Guid representing the Primary Key of the entity
        /// </summary>
        public Guid ID
        {
            // Unlike the other records, the key comes from the parent and falls back to the stored
            // ID while no SegmentHeatSink is attached.
            get { return SegmentHeatSink?.ID ?? _segmentHeatSinkID; }
        }
    }
}
