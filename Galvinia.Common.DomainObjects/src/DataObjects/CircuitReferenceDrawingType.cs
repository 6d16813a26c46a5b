/*
 * Holds one kind of reference drawing: an integer key, singular and plural names kept as resource
 * keys and turned into display text on read, and a visibility flag. Instances come either from the
 * empty constructor followed by notifying setters, or from a CircuitReferenceDrawingTypeModel
 * copied straight into backing fields. Each setter raises changing and changed events only when
 * the stored value differs. CircuitReferenceDrawing keeps a reference to one of these and copies
 * its key, and the private attach and detach methods change that reference from this side.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CircuitReferenceDrawingType : DataObjectsPropertyEvents<CircuitReferenceDrawingType>,
        IKeyEntity<int>
    {
        #region Constructors
        /// <summary>
        /// Leaves the ID at 0, both names null and IsVisible false until the setters run.
        /// </summary>
        public CircuitReferenceDrawingType()
        {
        }
        /// <summary>
        /// IDs that map to no enum member give Unknown.
        /// </summary>
        public e_CircuitReferenceDrawingType EnumValue
        {
            get
            {
                // CircuitReferenceDrawing's DerivedCircuitReferenceDrawingType setter checks this
                // value to decide between keeping the type reference and keeping only the name.
                return this.CircuitReferenceDrawingTypeID.ToEnumOrDefault(e_CircuitReferenceDrawingType.Unknown);
            }
        }
        /// <summary>
        /// Two types are equal when both ID and the stored name key match; the name getter returns
        /// the translated text, so the comparison uses the resolved names.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is CircuitReferenceDrawingType other)
            {
                // Because both sides go through the resource lookup, two instances with the same
                // ID but different raw keys are equal when both keys resolve to the same text.
                return this.CircuitReferenceDrawingTypeID == other.CircuitReferenceDrawingTypeID
                    && this.ReferenceDrawingTypeName == other.ReferenceDrawingTypeName;
            }

            return false;
        }
        public override int GetHashCode()
        {
            // A null name hashes as zero; keep this consistent with Equals if it changes.
            return this.CircuitReferenceDrawingTypeID.GetHashCode() ^ (this.ReferenceDrawingTypeName?.GetHashCode() ?? 0);
        }
        #endregion Constructors
        #region Model Constructors

        public static CircuitReferenceDrawingType CreateFromModel(CircuitReferenceDrawingTypeModel other)
        {
            // A null model gives null instead of an exception; the constructor below reads the
            // model's members without checking it for null.
            return other == null ? null : new CircuitReferenceDrawingType(other);
        }

        /// <summary>
        /// Copies model values into backing fields without change notifications.
        /// </summary>
        public CircuitReferenceDrawingType(CircuitReferenceDrawingTypeModel other)
        {
            _CircuitReferenceDrawingTypeID = other.CircuitReferenceDrawingTypeID;
            _IsVisible = other.IsVisible;
            _ReferenceDrawingTypeName = other.ReferenceDrawingTypeName;
            _ReferenceDrawingTypeNamePlural = other.ReferenceDrawingTypeNamePlural;
        }

        /// <summary>
        /// Starts as an empty list, so the getter returns null only after the setter has been given
        /// null.
        /// </summary>
        private System.Collections.Generic.List<CircuitReferenceDrawing> _CircuitReferenceDrawings_CircuitReferenceDrawingTypeID = new System.Collections.Generic.List<CircuitReferenceDrawing>();
        #endregion Model Constructors

        #region Backing Fields

        private int _CircuitReferenceDrawingTypeID;

        private string _ReferenceDrawingTypeName;

        private string _ReferenceDrawingTypeNamePlural;

        private bool _IsVisible;
        #endregion Backing Fields

        #region Properties

        public int CircuitReferenceDrawingTypeID
        {
            get
            {
                return this._CircuitReferenceDrawingTypeID;
            }
            set
            {
                if ((this._CircuitReferenceDrawingTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._CircuitReferenceDrawingTypeID = value;
                    this.SendPropertyChanged("CircuitReferenceDrawingTypeID");
                }
            }
        }

        /// <summary>
        /// The stored value serves as a resource key. The translated text is returned when one
        /// exists; otherwise the key itself is returned, and null stays null.
        /// </summary>
        public string ReferenceDrawingTypeName
        {
            get
            {
                if (this._ReferenceDrawingTypeName == null)
                {
                    return this._ReferenceDrawingTypeName;
                }
                // ResourceManager.GetString looks the key up for the current UI culture; a key
                // with no entry comes back unchanged, so a raw name copied from a model still
                // shows.
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ReferenceDrawingTypeName) ?? this._ReferenceDrawingTypeName;
            }
            set
            {
                // Compares the raw key and not the translated text the getter returns, so
                // assigning the displayed text over its own key counts as a change.
                if ((this._ReferenceDrawingTypeName != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceDrawingTypeName = value;
                    this.SendPropertyChanged("ReferenceDrawingTypeName");
                }
            }
        }


        /// <summary>
        /// Resolved from resources the same way as the singular name.
        /// </summary>
        public string ReferenceDrawingTypeNamePlural
        {
            get
            {
                if (this._ReferenceDrawingTypeNamePlural == null)
                {
                    return this._ReferenceDrawingTypeNamePlural;
                }
                // With no resource entry the stored key is returned as it is, just as for the
                // singular name.
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ReferenceDrawingTypeNamePlural) ?? this._ReferenceDrawingTypeNamePlural;
            }
            set
            {
                if ((this._ReferenceDrawingTypeNamePlural != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceDrawingTypeNamePlural = value;
                    this.SendPropertyChanged("ReferenceDrawingTypeNamePlural");
                }
            }
        }
        public bool IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                if ((this._IsVisible != value))
                {
                    this.SendPropertyChanging();
                    this._IsVisible = value;
                    this.SendPropertyChanged("IsVisible");
                }
            }
        }

        public List<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitReferenceDrawingTypeID
        {
            get
            {
                return this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID;
            }
            set
            {
                // Swapping the list raises no change events and leaves the type reference on each
                // drawing as it was.
                this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID = value;
            }
        }

        /// <summary>
        /// Sets the drawing's type to this instance, which raises that drawing's own change events.
        /// </summary>
        private void attach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID(CircuitReferenceDrawing entity)
        {
            this.SendPropertyChanging();
            // The drawing's setter also copies this instance's ID into the drawing's stored type
            // key and raises events only if the reference really changes.
            entity.CircuitReferenceDrawingType = this;
        }

        private void detach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID(CircuitReferenceDrawing entity)
        {
            this.SendPropertyChanging();
            // Clearing the reference also sets the drawing's stored type key to null; any
            // user-defined name on the drawing stays.
            entity.CircuitReferenceDrawingType = null;
        }
        #endregion Properties


        #region IKeyEntity<int> Members

        public int ID
        {
            get
            {
                // Returns the same value as CircuitReferenceDrawingTypeID and serves as the
                // IKeyEntity<int> key, so a change to that property changes this key too.
                return this.CircuitReferenceDrawingTypeID;
            }
        }
        #endregion IKeyEntity<int> Members



        public enum PropertyMembers
        {
            CircuitReferenceDrawingTypeID,
            ReferenceDrawingTypeName,
            ReferenceDrawingTypeNamePlural,
            IsVisible
        }
    }
}
