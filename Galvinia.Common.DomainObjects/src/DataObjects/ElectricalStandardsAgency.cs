/*
 * Describes an electrical standards scheme: a localized area name, flags for autoignition
 * temperature and alpha T classes, and lists of compatibilities and classes. The model constructor
 * stores only ClassificationTypeID. The matching ElectricalStandardsClassificationType object must
 * then be supplied through SetElectricalStandardsClassificationType or the property setter before
 * ClassificationTypeName or DisplayName is read. The ID is also mapped to
 * e_ElectricalStandardsAgency, and that mapping drives the scheme checks at the end.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// DO object for ElectricalStandardsAgency, represents one row in ElectricalStandardsAgency table as an object
    /// ElectricalStandardsAgency: Class that contains repeat work regarding electrical schemes. Contains settings such as whether a scheme uses divisions or zones, can automatically generate electrical and temperature classes, etc.
    /// </summary>
    public class ElectricalStandardsAgency : DataObjectsPropertyEvents<ElectricalStandardsAgency>, IKeyEntity<int>, IKeyEntity
    {
        #region Fields

        /// <summary>
        /// The model constructor writes these backing fields directly, so building from a model
        /// raises no change notifications.
        /// </summary>
        private int _ElectricalStandardsAgencyID;
        private string _AreaName;
        private bool _AutoignitionTempEnabled;
        private bool _UseAlphaTClasses;

        /// <summary>
        /// A null model gives null, instead of letting the constructor dereference it.
        /// </summary>
        public static ElectricalStandardsAgency CreateFromModel(ElectricalStandardsAgencyModel other)
        {
            if(other != null)
                return new ElectricalStandardsAgency(other);
            return null;
        }

        /// <summary>
        /// Classification type key as read from the model; assigning the
        /// ElectricalStandardsClassificationType object does not update it.
        /// </summary>
        public int ClassificationTypeID { get; private set; }
        private ElectricalStandardsClassificationType _ElectricalStandardsClassificationType;

        /// <summary>
        /// Both lists start empty, and the model constructor does not fill them, so a model-built
        /// scheme has no compatibilities or classes until a caller adds them.
        /// </summary>
        private List<Compatibility> _Compatibilities = new List<Compatibility>();
        private List<ElectricalStandardsClass> _ElectricalStandardsClasses = new List<ElectricalStandardsClass>();
        public ElectricalStandardsAgency(ElectricalStandardsAgencyModel other)
        {
            _AreaName = other.AreaName;
            _AutoignitionTempEnabled = other.AutoignitionTempEnabled;
            ClassificationTypeID = other.ClassificationTypeID;
            _ElectricalStandardsAgencyID = other.ElectricalStandardsAgencyID;
            _UseAlphaTClasses = other.UseAlphaTClasses;
        }

        /// <summary>
        /// Links the classification type after construction. It writes the field directly, so
        /// unlike the public setter it raises no change events.
        /// </summary>
        internal void SetElectricalStandardsClassificationType(ElectricalStandardsClassificationType classificationType)
        {
            _ElectricalStandardsClassificationType = classificationType;
        }

        #endregion
        #region Constructor
        public ElectricalStandardsAgency()
        {
            ElectricalStandardsClasses = new List<ElectricalStandardsClass>();
        }

        #endregion
        #region Columns

        public int ElectricalStandardsAgencyID
        {
            get
            {
                return _ElectricalStandardsAgencyID;
            }
            set
            {
                if (_ElectricalStandardsAgencyID != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsAgencyID = value;
                    SendPropertyChanged("ElectricalStandardsAgencyID");
                }
            }
        }

        public string AreaName
        {
            get
            {
                // A null name is returned unchanged. Otherwise the stored value is tried as an
                // ExternalMessages resource name and returned as it is when no resource matches.
                if (_AreaName == null)
                    return _AreaName;
                else
                    return ExternalMessages.ResourceManager.GetString(_AreaName) ?? _AreaName;
            }
            set
            {
                // Compares the raw stored value, so assigning the localized text read from the
                // getter counts as a change and replaces the resource name.
                if (_AreaName != value)
                {
                    SendPropertyChanging();
                    _AreaName = value;
                    SendPropertyChanged("AreaName");
                }
            }
        }
        
        public bool AutoignitionTempEnabled
        {
            get
            {
                return _AutoignitionTempEnabled;
            }
            set
            {
                if (_AutoignitionTempEnabled != value)
                {
                    SendPropertyChanging();
                    _AutoignitionTempEnabled = value;
                    SendPropertyChanged("AutoignitionTempEnabled");
                }
            }
        }
        
        public bool UseAlphaTClasses
        {
            get
            {
                return _UseAlphaTClasses;
            }
            set
            {
                if (_UseAlphaTClasses != value)
                {
                    SendPropertyChanging();
                    _UseAlphaTClasses = value;
                    SendPropertyChanged("UseAlphaTClasses");
                }
            }
        }

        #endregion
        #region Children

        /// <summary>
        /// List of compatibilities
        /// </summary>
        public List<Compatibility> Compatibilities
        {
            get
            {
                return _Compatibilities;
            }
            set
            {
                _Compatibilities = value;
            }
        }

        /// <summary>
        /// Child of every class with ElectricalStandardsAgencyID
        /// </summary>
        public List<ElectricalStandardsClass> ElectricalStandardsClasses
        {
            get
            {
                return _ElectricalStandardsClasses;
            }
            set
            {
                _ElectricalStandardsClasses = value;
            }
        }

        /// <summary>
        /// Sets the class's back-reference through that class's own setter, which raises its
        /// events; this scheme's list is not touched.
        /// </summary>
        private void attach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
        {
            SendPropertyChanging();
            entity.ElectricalStandardsAgency = this;
        }
        /// <summary>
        /// Clears only the back-reference; the class stays in ElectricalStandardsClasses.
        /// </summary>
        private void detach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
        {
            SendPropertyChanging();
            entity.ElectricalStandardsAgency = null;
        }

        /// <summary>
        /// Parent of the ClassificationType for the scheme
        /// </summary>
        public ElectricalStandardsClassificationType ElectricalStandardsClassificationType
        {
            get
            {
                return _ElectricalStandardsClassificationType;
            }
            set
            {
                // Events are raised only when a different object is assigned; ClassificationTypeID
                // keeps its model value.
                if (_ElectricalStandardsClassificationType != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsClassificationType = value;
                    SendPropertyChanged("ElectricalStandardsClassificationType");
                }
            }
        }

        #endregion
        #region Member Names Object
        /// <summary>
        /// Strongly Typed Names Property used for event handling purposes
        /// </summary>
        public enum PropertyMembers
        {
            ElectricalStandardsAgencyID,
            AreaName,
            AutoignitionTempEnabled,
            UseAlphaTClasses
        }
        #endregion
        #region Helpers

        /// <summary>
        /// Returns the enum value that matches this entity
        /// </summary>
        public e_ElectricalStandardsAgency EnumValue => ElectricalStandardsAgencyID.ToEnum<e_ElectricalStandardsAgency>();

        /// <summary>
        /// Throws NullReferenceException while no classification type is linked.
        /// </summary>
        public string ClassificationTypeName { get { return ElectricalStandardsClassificationType.ClassificationTypeName; } }

        /// <summary>
        /// Joins the localized area name and the type name with a colon and a space: area "A" and
        /// type "B" give "A: B". A null AreaName concatenates as empty, giving ": B".
        /// </summary>
        public string DisplayName { get { return AreaName + ": " + ClassificationTypeName; } }

        /// <summary>
        /// True only when EnumValue is IEC_IECEx or EN_ATEX. Like the two checks below, it depends
        /// on ElectricalStandardsAgencyID mapping to the right enum member.
        /// </summary>
        public bool IsIECexOrATEX { get { return EnumValue.ValueIn(e_ElectricalStandardsAgency.IEC_IECEx, e_ElectricalStandardsAgency.EN_ATEX); } }

        public bool IsCEC { get { return EnumValue.ValueIn(e_ElectricalStandardsAgency.CEC_Zones, e_ElectricalStandardsAgency.CEC_Divisions); } }

        public bool IsNECDivisions { get { return EnumValue.ValueIn(e_ElectricalStandardsAgency.NEC_Divisions); } }
        #endregion

        #region IEntity implementation

        /// <summary>
        /// Key exposed through the IKeyEntity interfaces; always equal to
        /// ElectricalStandardsAgencyID.
        /// </summary>
        public int ID => ElectricalStandardsAgencyID;

        #endregion
    }
}
