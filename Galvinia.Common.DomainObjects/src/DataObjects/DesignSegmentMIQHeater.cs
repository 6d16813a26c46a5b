/*
 * Represents one link between a design MIQ heater and a design segment, and holds the link's Guid,
 * the heater's Guid and a fallback segment Guid. It is built from a data model, from an imported
 * record, or empty. Unlike the heater set link, its [Parent] setters only swap the reference and
 * raise change events; they never touch any collection on the heater or segment. The segment Guid
 * is read through the attached segment when there is one, and the heater is reported as the
 * primary parent.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class DesignSegmentMIQHeater : DataObjectsPropertyEvents<DesignSegmentMIQHeater>, ICircuitStatus, ICircuitEntity, IMultiParentChildEntity, IKeyEntity<Guid>
    {        
        private Guid _designSegmentID;
        private Guid _DesignSegmentMIQHeaterID;
        private Guid _DesignMIQHeaterID;

        private DesignMIQHeater _DesignMIQHeater;
        private DesignSegment _DesignSegment;

        /// <summary>
        /// Returns null for a null model, because the constructor reads the model without checking
        /// it.
        /// </summary>
        public static DesignSegmentMIQHeater CreateFromModel(DesignSegmentMIQHeaterModel other)
        {
            if (other != null)
            {
                return new DesignSegmentMIQHeater(other);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fields are written directly, so none of the Guid setters raise change events here. Both
        /// parent references stay null.
        /// </summary>
        public DesignSegmentMIQHeater(DesignSegmentMIQHeaterModel other)
        {
            _DesignMIQHeaterID = other.DesignMIQHeaterID;
            _designSegmentID = other.DesignSegmentID;
            _DesignSegmentMIQHeaterID = other.DesignSegmentMIQHeaterID;
        }

        /// <summary>
        /// Prefers the attached segment's SegmentID and falls back to the stored Guid only when no
        /// segment is set. For example, if an attached segment's SegmentID differs from the
        /// imported value, the segment's value is returned. There is no setter, so the stored Guid
        /// changes only through the constructors.
        /// </summary>
        public Guid DesignSegmentID => _DesignSegment?.SegmentID ?? _designSegmentID;
        /// <summary>
        /// Stores the segment without raising the change events that the DesignSegment setter
        /// sends.
        /// </summary>
        internal void SetDesignSegment(DesignSegment designSegment)
        {
            _DesignSegment = designSegment;
        }
        internal void SetDesignMIQHeater(DesignMIQHeater designMIQHeater)
        {
            _DesignMIQHeater = designMIQHeater;
        }

        public enum PropertyMembers
        {
            DesignSegmentMIQHeaterID,
            DesignMIQHeater,
            DesignSegment
        }
        
        public Guid DesignSegmentMIQHeaterID
        {
            get { return _DesignSegmentMIQHeaterID; }
            set
            {
                if (_DesignSegmentMIQHeaterID != value)
                {
                    SendPropertyChanging();
                    _DesignSegmentMIQHeaterID = value;
                    SendPropertyChanged(nameof(DesignSegmentMIQHeaterID));
                }
            }
        }                      
        
        /// <summary>
        /// Not derived from the DesignMIQHeater reference, so changing one leaves the other as it
        /// was.
        /// </summary>
        public Guid DesignMIQHeaterID
        {
            get { return _DesignMIQHeaterID; }
            set
            {
                if (_DesignMIQHeaterID != value)
                {
                    SendPropertyChanging();
                    _DesignMIQHeaterID = value;
                    SendPropertyChanged(nameof(DesignMIQHeaterID));
                }
            }
        }        
              
        
        [Parent]
        public DesignMIQHeater DesignMIQHeater
        {
            get { return _DesignMIQHeater; }
            set
            {
                var prevItem = _DesignMIQHeater;
                // Only a different reference triggers the change events. The heater's own
                // collections are left as they are.
                if (prevItem != value)
                {
                    SendPropertyChanging();
                    if (prevItem != null)
                    {               
                        _DesignMIQHeater = null;                     
                    }
                                        
                    _DesignMIQHeater = value;                                                            
                    SendPropertyChanged(nameof(DesignMIQHeater));
                }
            }
        }
                                
        [Parent]
        public DesignSegment DesignSegment
        {
            get { return _DesignSegment; }
            set
            {
                var prevItem = _DesignSegment;
                // Only the reference and change events are affected. Because DesignSegmentID reads
                // through this reference, setting it changes that value too, and clearing it makes
                // DesignSegmentID return the stored Guid again.
                if (prevItem != value)
                {
                    SendPropertyChanging();
                    if (prevItem != null)
                    {               
                        _DesignSegment = null;                     
                    }
                                        
                    _DesignSegment = value;                                                            
                    SendPropertyChanged(nameof(DesignSegment));
                }
            }
        }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        public DesignSegmentMIQHeater() { }

        /// <summary>
        /// The link ID, its heater's ID and its segment's ID are taken from the imported record;
        /// dataStore is not read.
        /// </summary>
        public DesignSegmentMIQHeater(Galvinia.Common.ImportExportObjects.Models.DesignSegmentMIQHeater dsmiqh, IReferenceDataStore dataStore)
        {            
            // Direct field writes mean no change events are sent during import, and both parent
            // references stay null.
            _DesignSegmentMIQHeaterID = dsmiqh.DesignSegmentMIQHeaterID; 
            _DesignMIQHeaterID = dsmiqh.DesignMIQHeaterID;
            _designSegmentID = dsmiqh.DesignSegmentID;
        }

        /// <summary>
        /// PrimaryParent is null until DesignMIQHeater is set.
        /// </summary>
        public ICircuitEntity PrimaryParent => this.DesignMIQHeater;
        
        public Guid ID => this.DesignSegmentMIQHeaterID;
    }
}
