/*
 * Represents one link between a design heater set and a design segment, and holds the link's own
 * Guid plus the Guids of both ends. Instances are built from a data model (through CreateFromModel
 * or its constructor), from an imported record, or by the parameterless constructor. The two
 * [Parent] reference setters keep each parent's DesignSegmentHeaterSets collection in step with
 * the reference, while the internal Set methods store the reference alone. PrimaryParent and ID
 * expose the heater set and the link Guid through the circuit and key interfaces.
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
    public class DesignSegmentHeaterSet : DataObjectsPropertyEvents<DesignSegmentHeaterSet>, ICircuitStatus, ICircuitEntity, IMultiParentChildEntity, IKeyEntity<Guid>
    {        
        private Guid _DesignSegmentHeaterSetID;
        
        private DesignHeaterSet _DesignHeaterSet;
        private DesignSegment _DesignSegment;

        /// <summary>
        /// A null model returns null before reaching the constructor, which reads the model's
        /// properties without a null check.
        /// </summary>
        public static DesignSegmentHeaterSet CreateFromModel(DesignSegmentHeaterSetModel other)
        {
            if (other != null)
            {
                return new DesignSegmentHeaterSet(other);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the three Guids only. Both parent references stay null until a setter or an
        /// internal Set method attaches them. No change events are sent for the link Guid because
        /// its backing field is written directly.
        /// </summary>
        public DesignSegmentHeaterSet(DesignSegmentHeaterSetModel other)
        {
            DesignHeaterSetID = other.DesignHeaterSetID;
            _DesignSegmentHeaterSetID = other.DesignSegmentHeaterSetID;            
            DesignSegmentID = other.DesignSegmentID;            
        }

        /// <summary>
        /// Stores the reference alone. Unlike the DesignHeaterSet setter, it neither raises change
        /// events nor adds this link to the heater set's collection.
        /// </summary>
        internal void SetDesignHeaterSet(DesignHeaterSet designHeaterSet)
        {
            _DesignHeaterSet = designHeaterSet;
        }
        internal void SetDesignSegment(DesignSegment designSegment)
        {
            _DesignSegment = designSegment;
        }

        public enum PropertyMembers
        {
            DesignSegmentHeaterSetID,
            DesignHeaterSet,
            DesignSegment
        }
        
        /// <summary>
        /// These are plain auto-properties. Assigning a parent reference below does not update
        /// them, and setting them does not move the link between parents.
        /// </summary>
        public Guid DesignHeaterSetID { get; set; }        
        public Guid DesignSegmentID { get; set; }                

        public Guid DesignSegmentHeaterSetID
        {
            get { return _DesignSegmentHeaterSetID; }
            set
            {
                // Events are raised only when the value actually changes, so reassigning the same
                // Guid does nothing.
                if (_DesignSegmentHeaterSetID != value)
                {
                    SendPropertyChanging();
                    _DesignSegmentHeaterSetID = value;
                    SendPropertyChanged(nameof(DesignSegmentHeaterSetID));
                }
            }
        }
        
        [Parent]
        public DesignHeaterSet DesignHeaterSet
        {
            get { return _DesignHeaterSet; }
            set
            {
                var prevItem = _DesignHeaterSet;
                if (prevItem != value)
                {
                    SendPropertyChanging();

                    // The field is cleared before Remove. If removal re-enters this setter with
                    // null, prevItem is already null and that nested call does nothing.
                    if (prevItem != null)
                    {               
                        _DesignHeaterSet = null;                            
                        prevItem.DesignSegmentHeaterSets.Remove(this);
                    }
                                        
                    _DesignHeaterSet = value;                                    
                    if (value != null)
                    {
                        // The new parent receives a link whose DesignHeaterSet already points back
                        // to it. For example, moving from heater set A to B removes the link from
                        // A's collection, then adds it to B's.
                        value.DesignSegmentHeaterSets.Add(this);
                    }                           
                    SendPropertyChanged(nameof(DesignHeaterSet));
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
                if (prevItem != value)
                {
                    SendPropertyChanging();
                    // Uses the same detach-then-attach sequence as DesignHeaterSet, applied to the
                    // segment's DesignSegmentHeaterSets collection.
                    if (prevItem != null)
                    {               
                        _DesignSegment = null;                            
                        prevItem.DesignSegmentHeaterSets.Remove(this);
                    }
                                        
                    _DesignSegment = value;                                    
                    if (value != null)
                    {
                        value.DesignSegmentHeaterSets.Add(this);
                    }                           
                    SendPropertyChanged(nameof(DesignSegment));
                }
            }
        }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        public DesignSegmentHeaterSet() { }

        /// <summary>
        /// Builds a link from an imported record. dataStore is not read, and the DesignHeaterSet
        /// reference is left null; only its Guid is copied.
        /// </summary>
        public DesignSegmentHeaterSet(Galvinia.Common.ImportExportObjects.Models.DesignSegmentHeaterSet dshs, IReferenceDataStore dataStore, DesignSegment ds)
        {
            // PropertyChangeEventsEnabled is held false while the Guids and the segment are
            // assigned, and set back to true before returning.
            this.PropertyChangeEventsEnabled = false;
            this.DesignSegmentHeaterSetID = dshs.DesignSegmentHeaterSetID;
            this.DesignHeaterSetID = dshs.DesignHeaterSetID;
            this.DesignSegmentID = dshs.DesignSegmentID;
            // Going through the setter also adds this link to ds.DesignSegmentHeaterSets when ds
            // is not null.
            this.DesignSegment = ds;
            this.PropertyChangeEventsEnabled = true;
            _DesignSegment = ds;
        }

        /// <summary>
        /// The heater set, not the segment, is reported as the primary parent.
        /// </summary>
        public ICircuitEntity PrimaryParent => this.DesignHeaterSet;

        public Guid ID => this.DesignSegmentHeaterSetID;
    }
}
