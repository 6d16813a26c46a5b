/*
 * Attaches a reference number to a pipe Segment, keyed by its own SegmentReferenceID. It is loaded
 * from a stored model by copying fields without events, or created empty and filled through
 * setters that raise change notifications only on a real change. SegmentID returns the attached
 * segment's ID, or the stored one while none is attached. The Segment link is one-sided: the
 * SegmentHeatSink setter keeps the segment's SegmentHeatSinks list in step, but this setter leaves
 * the segment itself untouched.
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

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class SegmentReference : DataObjectsPropertyEvents<SegmentReference>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {
        /// <summary>
        /// Creates a SegmentReference from an existing domain model
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static SegmentReference CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.SegmentReferenceModel other)
        {
            // A null model gives null without reaching the constructor, which reads the model's
            // members.
            if (other != null)
                return new SegmentReference(other);
            return null;
        }
        /// <summary>
        /// Creates a new SegmentReference and populates theSegmentReferenceValue from another SegmentReference instance.
        /// </summary>
        /// <param name="other"></param>
        public SegmentReference(SegmentReferenceModel other)
        {
            // Fields are written directly, so loading raises no change events; the segment ID
            // serves only as the fallback for SegmentID.
            _ReferenceNumber = other.ReferenceNumber;
            _segmentID = other.SegmentID;
            _SegmentReferenceID = other.SegmentReferenceID;
        }
        private Guid _segmentID;
        public Guid SegmentID
        {
            // An attached segment's ID takes priority over the ID loaded from the model.
            get { return Segment?.SegmentID ?? _segmentID; }
        }

        /// <summary>
        /// Sets the _Segment field directly, which is used in the custom constructor in order to avoid recursion loop. This assumes the parent domain object has been created.
        /// </summary>
        /// <param name="segment"></param>

        internal void SetSegment(Segment segment)
        {
            // Assigns the field only, so no Segment change event fires.
            this._Segment = segment;
        }

       
        #region Domain Model Properties
        #region SegmentReferenceID

        private Guid _SegmentReferenceID;
        public Guid SegmentReferenceID
        {
            get
            {
                return _SegmentReferenceID;
            }
            set
            {
                if (_SegmentReferenceID != value)
                {
                    SendPropertyChanging();
                    _SegmentReferenceID = value;
                    SendPropertyChanged("SegmentReferenceID");
                }
            }
        }


        #endregion

        #region ReferenceNumber

        private string _ReferenceNumber;
        public string ReferenceNumber
        {
            get
            {
                return _ReferenceNumber;
            }
            set
            {
                // Compared by value: an equal string raises nothing, while null and an empty
                // string count as a change.
                if (_ReferenceNumber != value)
                {
                    SendPropertyChanging();
                    _ReferenceNumber = value;
                    SendPropertyChanged("ReferenceNumber");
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
                // Only this object's field changes; neither the old nor the new segment is
                // updated.
                var _oldValue = _Segment;
                if (_oldValue != value)
                {
                    SendPropertyChanging();
                    if (_oldValue != null)
                    {
                        _Segment = null;
                    }
                    _Segment = value;
                    SendPropertyChanged("Segment");
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Plain auto-property; setting it raises no change events.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; } 
        
        
        
        public SegmentReference()
        {
        }

        /// <summary>
        /// Returns a Guid representing the Primary Key of the entity
        /// </summary>
        public Guid ID
        {
            // The key is this reference's own ID, not the segment's.
            get { return SegmentReferenceID; }
        }

        public enum PropertyMembers
        {
            SegmentReferenceID,
            ReferenceNumber,
            Segment,
        }
    }
}
#pragma warning restore 1591
