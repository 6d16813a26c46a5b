/*
 * Holds one formatting argument of a design segment: a text value, the integer position it fills,
 * and a link to a parent DesignSegment. Objects come from a stored model through CreateFromModel,
 * which copies fields without raising change events, or from an import record, whose constructor
 * sets the values and stores the parent. Each editable property raises SendPropertyChanging before
 * a real change and SendPropertyChanged after it, and does nothing when the new value equals the
 * old. The parent link is kept only on this side; nothing here adds the argument to, or removes it
 * from, the parent.
 */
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
    public class DesignSegmentFormatArgument : DataObjectsPropertyEvents<DesignSegmentFormatArgument>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {
        /// <summary>
        /// Creates a DesignSegmentFormatArgument from an existing domain model
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static DesignSegmentFormatArgument CreateFromModel(DesignSegmentFormatArgumentModel other)
        {
            // A null model yields null without reaching the constructor, which would throw a
            // NullReferenceException when it reads the model's first member.
            if (other != null)
                return new DesignSegmentFormatArgument(other);
            return null;
        }
        /// <summary>
        /// Creates a new DesignSegmentFormatArgument and populates theDesignSegmentFormatArgumentValue from another DesignSegmentFormatArgument instance.
        /// </summary>
        /// <param name="other"></param>
        public DesignSegmentFormatArgument(DesignSegmentFormatArgumentModel other)
        {
            // Backing fields are written directly, so loading raises no change notifications; the
            // parent ID is kept only as the fallback for DesignSegmentID.
            _DesignSegmentFormatArgumentID = other.DesignSegmentFormatArgumentID;
            _designSegmentID = other.DesignSegmentID;
            _FormatArgument = other.FormatArgument;
            _FormatPosition = other.FormatPosition;
        }
        private Guid _designSegmentID;
        public Guid DesignSegmentID
        {
            // An attached parent's SegmentID takes priority over the ID copied from the model,
            // even if the two differ; the stored ID is returned only while no parent is set.
            get { return DesignSegment?.SegmentID ?? _designSegmentID; }
        }

        /// <summary>
        /// Sets the _DesignSegment field directly, which is used in the custom constructor in order to avoid recursion loop. This assumes the parent domain object has been created.
        /// </summary>
        /// <param name="designSegment"></param>

        internal void SetDesignSegment(DesignSegment designSegment)
        {
            // Assigns the field only, so no change events fire for the parent link.
            this._DesignSegment = designSegment;
        }

       
        #region Domain Model Properties
        #region DesignSegmentFormatArgumentID

        private Guid _DesignSegmentFormatArgumentID;
        public Guid DesignSegmentFormatArgumentID
        {
            get
            {
                return _DesignSegmentFormatArgumentID;
            }
            set
            {
                if (_DesignSegmentFormatArgumentID != value)
                {
                    SendPropertyChanging();
                    _DesignSegmentFormatArgumentID = value;
                    SendPropertyChanged("DesignSegmentFormatArgumentID");
                }
            }
        }


        #endregion

        #region FormatPosition

        private int _FormatPosition;
        public int FormatPosition
        {
            get
            {
                return _FormatPosition;
            }
            set
            {
                if (_FormatPosition != value)
                {
                    SendPropertyChanging();
                    _FormatPosition = value;
                    SendPropertyChanged("FormatPosition");
                }
            }
        }


        #endregion

        #region FormatArgument

        private string _FormatArgument;
        public string FormatArgument
        {
            get
            {
                return _FormatArgument;
            }
            set
            {
                // String inequality compares values, so assigning an equal string raises nothing,
                // while null and an empty string count as different and do raise events.
                if (_FormatArgument != value)
                {
                    SendPropertyChanging();
                    _FormatArgument = value;
                    SendPropertyChanged("FormatArgument");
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
                var _oldValue = _DesignSegment;
                // Only this object's field changes; neither the previous nor the new parent is
                // told about the move.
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
        /// Plain auto-property, so setting it raises no change events, unlike the domain model
        /// properties above.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; } 
        
        
        
        public DesignSegmentFormatArgument()
        {
        }

        public enum PropertyMembers
        {
            DesignSegmentFormatArgumentID,
            FormatPosition,
            FormatArgument,
            DesignSegment,
        }

        public DesignSegmentFormatArgument(Galvinia.Common.ImportExportObjects.Models.DesignSegmentFormatArgument dsfa, IReferenceDataStore dataStore, DesignSegment ds)
        {
            // The ID, argument and position go through their setters and raise change events, but
            // the parent is written straight into the field, so no DesignSegment change event
            // fires.
            DesignSegmentFormatArgumentID = dsfa.DesignSegmentFormatArgumentID;
            FormatArgument = dsfa.FormatArgument;
            FormatPosition = dsfa.FormatPosition;
            _DesignSegment = ds;
        }

        /// <summary>
        /// Returns a Guid representing the Primary Key of the entity
        /// </summary>
        public Guid ID
        {
            // The primary key is this record's own ID, not the parent's SegmentID.
            get { return DesignSegmentFormatArgumentID; }
        }
    }
}
