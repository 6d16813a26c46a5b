/*
 * Holds one default cable specification: a set of flags, notes, a cold lead length and three
 * foreign keys, each kept both as a raw ID and as an optional loaded object. A model becomes an
 * object through CreateFromModel or the constructor, which fill the raw IDs; the internal Set
 * methods can then attach loaded objects without raising events. The public setters raise changing
 * and changed notifications only when the value really differs. The ID getters and ToDataModel
 * resolve each key the same way, so the model written back carries an attached object's ID in
 * place of the stored one. Two lists hold the connection and project records that point back here.
 */
using System.Collections.Generic;

using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Default cable specification. Foreign keys follow the same rule as the default components:
    /// the loaded object's ID wins, otherwise the stored ID is used.
    /// </summary>
    public class DefaultMIQSpecification
        : DataObjectsPropertyEvents<DefaultMIQSpecification>
    {
        #region Data Model
        // The backing fields for foreign key properties
        private int _miqColdLeadSizeID;
        /// <summary>
        /// Only the method of protection is optional; the cold lead size and quick disconnect IDs
        /// default to 0 when no object or stored value exists.
        /// </summary>
        private System.Nullable<int> _miqMethodOfProtectionID;
        /// <summary>
        /// Raw key copied from the model. It is read only when no MIQQuickDisconnect object is
        /// attached.
        /// </summary>
        private int _miqQuickDisconnectID;

        private System.Guid _DefaultMIQSpecificationID;
        private bool _IsLaserWeld;
        private bool _IsPullingEye;
        private bool _IsReverseGland;
        private bool _IsGlandThreadTypeMetric;
        private bool _IsAttachmentMethodTieWire;
        private string _Notes;
        private decimal _ColdLeadLength;
        private bool _IsColdLeadLengthMetric;
        private bool _IsColdLeadLengthCustom;
        /// <summary>
        /// The loaded reference objects start null. They can be filled through the internal Set
        /// methods or the public setters, and from then on their IDs take precedence over the raw
        /// fields.
        /// </summary>
        private MIQColdLeadSize _MIQColdLeadSize;
        private MIQMethodOfProtection _MIQMethodOfProtection;
        private MIQQuickDisconnect _MIQQuickDisconnect;

        /// <summary>
        /// Copies the backing fields directly, so stored values match what the getters return.
        /// </summary>
        public DefaultMIQSpecificationModel ToDataModel()
        {
            // Each key is resolved as object ID, else raw field. If the stored cold lead size is 3
            // and an object with ID 5 is attached, the model gets 5. For the method of protection,
            // a missing object and a null raw value give a null in the model.
            return new DefaultMIQSpecificationModel
            {
                ColdLeadLength = _ColdLeadLength,
                DefaultMIQSpecificationID = _DefaultMIQSpecificationID,
                IsAttachmentMethodTieWire = _IsAttachmentMethodTieWire,
                IsColdLeadLengthCustom = _IsColdLeadLengthCustom,
                IsColdLeadLengthMetric = _IsColdLeadLengthMetric,
                IsGlandThreadTypeMetric = _IsGlandThreadTypeMetric,
                IsLaserWeld = _IsLaserWeld,
                IsPullingEye = _IsPullingEye,
                IsReverseGland = _IsReverseGland,
                MIQColdLeadSizeID = _MIQColdLeadSize?.MIQColdLeadSizeID ?? _miqColdLeadSizeID,
                MIQMethodOfProtectionID = _MIQMethodOfProtection?.MIQMethodOfProtectionID ?? _miqMethodOfProtectionID,
                MIQQuickDisconnectID = _MIQQuickDisconnect?.MIQQuickDisconnectID ?? _miqQuickDisconnectID,
                Notes = _Notes
            };
        }

        #endregion

        #region Constructors
        public DefaultMIQSpecification()
        {
        }

        /// <summary>
        /// A null model gives null here, while the constructor below dereferences it and throws.
        /// </summary>
        public static DefaultMIQSpecification CreateFromModel(DefaultMIQSpecificationModel other)
            => other == null ? null : new DefaultMIQSpecification(other);

        /// <summary>
        /// Writes the backing fields, except the ID, which goes through its setter and may raise a
        /// change event. A null model throws.
        /// </summary>
        public DefaultMIQSpecification(DefaultMIQSpecificationModel other)
        {
            this._ColdLeadLength = other.ColdLeadLength;
            this.DefaultMIQSpecificationID = other.DefaultMIQSpecificationID;
            this._IsAttachmentMethodTieWire = other.IsAttachmentMethodTieWire;
            this._IsColdLeadLengthCustom = other.IsColdLeadLengthCustom;
            this._IsColdLeadLengthMetric = other.IsColdLeadLengthMetric;
            this._IsGlandThreadTypeMetric = other.IsGlandThreadTypeMetric;
            this._IsLaserWeld = other.IsLaserWeld;
            this._IsPullingEye = other.IsPullingEye;
            this._IsReverseGland = other.IsReverseGland;
            // The three raw keys are stored with no objects yet attached, so the ID getters return
            // exactly these values until a reference object is set.
            this._miqColdLeadSizeID = other.MIQColdLeadSizeID;
            this._miqMethodOfProtectionID = other.MIQMethodOfProtectionID;
            this._miqQuickDisconnectID = other.MIQQuickDisconnectID;
            this._Notes = other.Notes;
        }

        #region Foreign Key Models
        /// <summary>
        /// Same resolution as in ToDataModel, read through the property rather than the field.
        /// Clearing the object with null falls back to the raw ID again.
        /// </summary>
        public int MIQColdLeadSizeID => MIQColdLeadSize?.MIQColdLeadSizeID ?? this._miqColdLeadSizeID;

        public System.Nullable<int> MIQMethodOfProtectionID => MIQMethodOfProtection?.MIQMethodOfProtectionID ?? this._miqMethodOfProtectionID;

        public int MIQQuickDisconnectID => MIQQuickDisconnect?.MIQQuickDisconnectID ?? this._miqQuickDisconnectID;
        #endregion

        #endregion
        
        /// <summary>
        /// These write the fields directly: there is no reference comparison and no
        /// SendPropertyChanging or SendPropertyChanged call, so attaching objects this way records
        /// no edit.
        /// </summary>
        internal void SetMIQColdLeadSize(MIQColdLeadSize miqColdLeadSize)
            => _MIQColdLeadSize = miqColdLeadSize;
        internal void SetMIQMethodOfProtection(MIQMethodOfProtection miqMethodOfProtection)
            => _MIQMethodOfProtection = miqMethodOfProtection;
        internal void SetMIQQuickDisconnect(MIQQuickDisconnect miqQuickDisconnect)
            => _MIQQuickDisconnect = miqQuickDisconnect;

        /// <summary>
        /// Guid equality is by value, so assigning the same ID again raises nothing.
        /// </summary>
        public System.Guid DefaultMIQSpecificationID { get { return _DefaultMIQSpecificationID; } set { if (_DefaultMIQSpecificationID != value) { SendPropertyChanging(); _DefaultMIQSpecificationID = value; SendPropertyChanged("DefaultMIQSpecificationID"); } } }
        /// <summary>
        /// Every scalar setter follows one pattern: compare, call SendPropertyChanging, write, then
        /// call SendPropertyChanged with the property name as a literal string.
        /// </summary>
        public bool IsLaserWeld { get { return _IsLaserWeld; } set { if (_IsLaserWeld != value) { SendPropertyChanging(); _IsLaserWeld = value; SendPropertyChanged("IsLaserWeld"); } } }
        public bool IsPullingEye { get { return _IsPullingEye; } set { if (_IsPullingEye != value) { SendPropertyChanging(); _IsPullingEye = value; SendPropertyChanged("IsPullingEye"); } } }
        public bool IsReverseGland { get { return _IsReverseGland; } set { if (_IsReverseGland != value) { SendPropertyChanging(); _IsReverseGland = value; SendPropertyChanged("IsReverseGland"); } } }
        public bool IsGlandThreadTypeMetric { get { return _IsGlandThreadTypeMetric; } set { if (_IsGlandThreadTypeMetric != value) { SendPropertyChanging(); _IsGlandThreadTypeMetric = value; SendPropertyChanged("IsGlandThreadTypeMetric"); } } }
        public bool IsAttachmentMethodTieWire { get { return _IsAttachmentMethodTieWire; } set { if (_IsAttachmentMethodTieWire != value) { SendPropertyChanging(); _IsAttachmentMethodTieWire = value; SendPropertyChanged("IsAttachmentMethodTieWire"); } } }
        /// <summary>
        /// String comparison here is by value, so assigning equal text records no edit.
        /// </summary>
        public string Notes { get { return _Notes; } set { if (_Notes != value) { SendPropertyChanging(); _Notes = value; SendPropertyChanged("Notes"); } } }
        /// <summary>
        /// Decimal equality ignores scale, so assigning 1.0 over 1.00 is not a change.
        /// </summary>
        public decimal ColdLeadLength { get { return _ColdLeadLength; } set { if (_ColdLeadLength != value) { SendPropertyChanging(); _ColdLeadLength = value; SendPropertyChanged("ColdLeadLength"); } } }
        public bool IsColdLeadLengthMetric { get { return _IsColdLeadLengthMetric; } set { if (_IsColdLeadLengthMetric != value) { SendPropertyChanging(); _IsColdLeadLengthMetric = value; SendPropertyChanged("IsColdLeadLengthMetric"); } } }
        public bool IsColdLeadLengthCustom { get { return _IsColdLeadLengthCustom; } set { if (_IsColdLeadLengthCustom != value) { SendPropertyChanging(); _IsColdLeadLengthCustom = value; SendPropertyChanged("IsColdLeadLengthCustom"); } } }

        /// <summary>
        /// The setter replaces the whole list with no change notification. The getter returns the
        /// stored list itself, so callers that add or remove items change this object's list in
        /// place.
        /// </summary>
        [Parent] public System.Collections.Generic.List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            get => _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID;
            set => this._ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID = value;
        }

        /// <summary>
        /// Starts as an empty list, so the getter is non-null unless null is later assigned.
        /// </summary>
        private System.Collections.Generic.List<ConnectionDefaultMIQSpecification> _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID = new System.Collections.Generic.List<ConnectionDefaultMIQSpecification>();

        /// <summary>
        /// Calls SendPropertyChanging on this object, then sets the entity's back-reference to
        /// this. It does not add the entity to the list.
        /// </summary>
        private void attach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID(ConnectionDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = this;
        }

        /// <summary>
        /// Clears the entity's back-reference and leaves the list as it is.
        /// </summary>
        private void detach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID(ConnectionDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = null;
        }

        /// <summary>
        /// Same shape as the connection list: a plain get and set with no notification on
        /// replacement.
        /// </summary>
        [Parent] public System.Collections.Generic.List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            get => _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID;
            set => this._ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID = value;
        }

        private System.Collections.Generic.List<ProjectDefaultMIQSpecification> _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID = new System.Collections.Generic.List<ProjectDefaultMIQSpecification>();

        /// <summary>
        /// Mirrors the connection attach: notify, then point the entity at this object.
        /// </summary>
        private void attach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID(ProjectDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = this;
        }

        private void detach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID(ProjectDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = null;
        }

        /// <summary>
        /// Like the part setters, these compare by reference and do not update the raw IDs; those
        /// only serve as the fallback.
        /// </summary>
        public MIQColdLeadSize MIQColdLeadSize { get { return _MIQColdLeadSize; } set { var prev = _MIQColdLeadSize; if (!ReferenceEquals(prev, value)) { SendPropertyChanging(); _MIQColdLeadSize = value; SendPropertyChanged("MIQColdLeadSize"); } } }
        public MIQMethodOfProtection MIQMethodOfProtection { get { return _MIQMethodOfProtection; } set { var prev = _MIQMethodOfProtection; if (!ReferenceEquals(prev, value)) { SendPropertyChanging(); _MIQMethodOfProtection = value; SendPropertyChanged("MIQMethodOfProtection"); } } }
        public MIQQuickDisconnect MIQQuickDisconnect { get { return _MIQQuickDisconnect; } set { var prev = _MIQQuickDisconnect; if (!ReferenceEquals(prev, value)) { SendPropertyChanging(); _MIQQuickDisconnect = value; SendPropertyChanged("MIQQuickDisconnect"); } } }

        /// <summary>
        /// The numbers are fixed per member and must stay stable.
        /// </summary>
        public enum PropertyMembers
        {
            DefaultMIQSpecificationID = 0,
            IsLaserWeld = 1,
            IsPullingEye = 2,
            IsReverseGland = 3,
            IsGlandThreadTypeMetric = 4,
            IsAttachmentMethodTieWire = 5,
            Notes = 6,
            ColdLeadLength = 7,
            IsColdLeadLengthMetric = 8,
            IsColdLeadLengthCustom = 9,
            /// <summary>
            /// Members 10 to 12 name the reference objects. The three ID getters have no entries of
            /// their own.
            /// </summary>
            MIQColdLeadSize = 10,
            MIQMethodOfProtection = 11,
            MIQQuickDisconnect = 12,
        }
    }
}
