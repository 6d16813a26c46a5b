/*
 * Records one time and temperature point on a design segment's heat-up or cool-down curve, with a
 * flag that marks a phase-change point, under a parent DesignSegment. Objects are loaded from a
 * stored model by copying fields without events, or built from an import record, whose constructor
 * sets every value, the parent included, through the notifying setters. DesignSegmentID prefers
 * the attached parent's SegmentID and falls back to the ID loaded from the model. The parent link
 * is kept only on this side; nothing here adds the point to the parent or removes it.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel.DataAnnotations;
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
    public class DesignSegmentHeatUpCoolDownPoint : DataObjectsPropertyEvents<DesignSegmentHeatUpCoolDownPoint>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {
        /// <summary>
        /// Creates a DesignSegmentHeatUpCoolDownPoint from an existing domain model
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static DesignSegmentHeatUpCoolDownPoint CreateFromModel(DesignSegmentHeatUpCoolDownPointModel other)
        {
            // A null model gives null; passing null straight to the constructor would throw when
            // it reads the model's first member.
            if (other != null)
                return new DesignSegmentHeatUpCoolDownPoint(other);
            return null;
        }
        /// <summary>
        /// Creates a new DesignSegmentHeatUpCoolDownPoint and populates theDesignSegmentHeatUpCoolDownPointValue from another DesignSegmentHeatUpCoolDownPoint instance.
        /// </summary>
        /// <param name="other"></param>
        public DesignSegmentHeatUpCoolDownPoint(DesignSegmentHeatUpCoolDownPointModel other)
        {
            // Backing fields are written directly, so no change events fire while loading; the
            // parent ID is stored only as the fallback for DesignSegmentID.
            _DesignSegmentHeatUpCoolDownPointID = other.DesignSegmentHeatUpCoolDownPointID;
            _designSegmentID = other.DesignSegmentID;
            _IsPhaseChangePoint = other.IsPhaseChangePoint;
            _Temperature = other.Temperature;
            _Time = other.Time;
        }
        private Guid _designSegmentID;
        public Guid DesignSegmentID
        {
            // Once a parent is attached its SegmentID is returned, even if it differs from the ID
            // loaded from the model.
            get { return DesignSegment?.SegmentID ?? _designSegmentID; }
        }

        /// <summary>
        /// Sets the _DesignSegment field directly, which is used in the custom constructor in order to avoid recursion loop. This assumes the parent domain object has been created.
        /// </summary>
        /// <param name="designSegment"></param>

        internal void SetDesignSegment(DesignSegment designSegment)
        {
            // Assigns the field only, raising no change events for the parent link.
            this._DesignSegment = designSegment;
        }

       
        #region Domain Model Properties
        #region DesignSegmentHeatUpCoolDownPointID

        private Guid _DesignSegmentHeatUpCoolDownPointID;
        public Guid DesignSegmentHeatUpCoolDownPointID
        {
            get
            {
                return _DesignSegmentHeatUpCoolDownPointID;
            }
            set
            {
                if (_DesignSegmentHeatUpCoolDownPointID != value)
                {
                    SendPropertyChanging();
                    _DesignSegmentHeatUpCoolDownPointID = value;
                    SendPropertyChanged("DesignSegmentHeatUpCoolDownPointID");
                }
            }
        }


        #endregion

        #region Temperature

        private double _Temperature;
        public double Temperature
        {
            get
            {
                return _Temperature;
            }
            set
            {
                // Exact floating-point comparison: any difference, however small, raises events,
                // and because NaN never equals itself, assigning NaN raises them every time.
                if (_Temperature != value)
                {
                    SendPropertyChanging();
                    _Temperature = value;
                    SendPropertyChanged("Temperature");
                }
            }
        }


        #endregion

        #region Time

        private double _Time;
        public double Time
        {
            get
            {
                return _Time;
            }
            set
            {
                // Same exact comparison as Temperature; a reassigned equal time raises nothing.
                if (_Time != value)
                {
                    SendPropertyChanging();
                    _Time = value;
                    SendPropertyChanged("Time");
                }
            }
        }


        #endregion

        #region IsPhaseChangePoint

        private bool _IsPhaseChangePoint;
        public bool IsPhaseChangePoint
        {
            get
            {
                return _IsPhaseChangePoint;
            }
            set
            {
                // Events fire only when the flag actually flips.
                if (_IsPhaseChangePoint != value)
                {
                    SendPropertyChanging();
                    _IsPhaseChangePoint = value;
                    SendPropertyChanged("IsPhaseChangePoint");
                }
            }
        }


        #endregion

        #region DesignSegment

        private DesignSegment _DesignSegment;
        [Parent]
        public DesignSegment DesignSegment
        {
            get
            {
                return _DesignSegment;
            }
            set
            {
                // Only this object's field changes; the previous and new parents are not told, so
                // no parent collection is updated here.
                var _oldValue = _DesignSegment;
                if (_oldValue != value)
                {
                    SendPropertyChanging();
                    if (_oldValue != null)
                    {
                        _DesignSegment = null;
                    }
                    _DesignSegment = value;
                    SendPropertyChanged("DesignSegment");
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Plain auto-property; setting it raises no change events.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; } 
        
        
        
        public DesignSegmentHeatUpCoolDownPoint()
        {
        }

        public enum PropertyMembers
        {
            DesignSegmentHeatUpCoolDownPointID,
            Temperature,
            Time,
            IsPhaseChangePoint,
            DesignSegment,
        }

        public DesignSegmentHeatUpCoolDownPoint(Galvinia.Common.ImportExportObjects.Models.DesignSegmentHeatUpCoolDownPoint dshucdp, IReferenceDataStore dataStore, DesignSegment designSegment)
        {
            // Every value, including the parent set last, goes through its setter, so each change
            // raises events; by contrast the DesignSegmentFormatArgument import constructor writes
            // its parent field directly.
            DesignSegmentHeatUpCoolDownPointID = dshucdp.DesignSegmentHeatUpCoolDownPointID;
            Temperature = dshucdp.Temperature;
            Time = dshucdp.Time;
            IsPhaseChangePoint = dshucdp.IsPhaseChangePoint;
            this.DesignSegment = designSegment;
        }

        /// <summary>
        /// Returns a Guid representing the Primary Key of the entity
        /// </summary>
        public Guid ID
        {
            // The key is this point's own ID, independent of the parent segment.
            get { return DesignSegmentHeatUpCoolDownPointID; }
        }
    }
}
