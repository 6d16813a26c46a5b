/*
 * Describes one class within an electrical standards scheme. It holds a localized name, an
 * IsOrdinary flag, and links to its agency, compatibility records, divisions or zones, groups, T
 * classes and circuits. It is built from a model with only ElectricalStandardsAgencyID; the
 * ElectricalStandardsAgency object is linked later through SetElectricalStandardsAgency or the
 * setter. AgencyName reads through that agency to its DisplayName, so the agency and the agency's
 * classification type must both be linked before it is used.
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
    /// DO object for ElectricalStandardsClass, represents one row in ElectricalStandardsClass table as an object
    /// ElectricalStandardsClass: Represents a historical class (either temperature or electrical) from a given scheme.
    /// </summary>
    public partial class ElectricalStandardsClass : DataObjectsPropertyEvents<ElectricalStandardsClass>,IKeyEntity<int>,IKeyEntity
    {
        #region Fields

        /// <summary>
        /// The model constructor writes these directly, so building from a model fires no change
        /// events.
        /// </summary>
        private int _ElectricalStandardsClassID;
        private string _ClassName;
        private bool _IsOrdinary;

        /// <summary>
        /// These compatibility and circuit links hold single objects, not lists, and start null.
        /// </summary>
        private CableFamilyCertificationCompatibility _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID;
        private CatalogPartCertificationCompatibility _CatalogPartCertificationCompatibilities;

        private ExternalLoadCircuit _ExternalLoadCircuits;

        /// <summary>
        /// Agency key from the model; assigning the ElectricalStandardsAgency reference does not
        /// update it.
        /// </summary>
        public int ElectricalStandardsAgencyID { get; private set; }
        private ElectricalStandardsAgency _ElectricalStandardsAgency;

        /// <summary>
        /// A null model gives null, instead of an exception from the constructor.
        /// </summary>
        public static ElectricalStandardsClass CreateFromModel(ElectricalStandardsClassModel other)
        {
            if(other != null)
                return new ElectricalStandardsClass(other);
            return null;
        }

        /// <summary>
        /// All five lists start empty; the model constructor copies only the scalar columns and
        /// does not fill them.
        /// </summary>
        private List<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZones = new List<ElectricalStandardsDivisionOrZone>();
        private List<ElectricalStandardsGroup> _ElectricalStandardsGroups = new List<ElectricalStandardsGroup>();
        private List<TClass> _CompatibleTClasses = new List<TClass>();
        private List<TClassCompatibility> _TClassCompatibilities = new List<TClassCompatibility>();
        private List<Circuit> _Circuits_ElectricalStandardsClassID = new List<Circuit>();
        public ElectricalStandardsClass(ElectricalStandardsClassModel other)
        {
            _ClassName = other.ClassName;
            ElectricalStandardsAgencyID = other.ElectricalStandardsAgencyID;
            _ElectricalStandardsClassID = other.ElectricalStandardsClassID;
            _IsOrdinary = other.IsOrdinary;
        }

        /// <summary>
        /// Links the agency without going through the public setter, so no change events fire.
        /// </summary>
        internal void SetElectricalStandardsAgency(ElectricalStandardsAgency electricalStandardsAgency)
        {
            _ElectricalStandardsAgency = electricalStandardsAgency;
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Every list is empty after this constructor, the same as after the model constructor.
        /// </summary>
        public ElectricalStandardsClass()
        {
            ElectricalStandardsDivisionOrZones = new List<ElectricalStandardsDivisionOrZone>();
            ElectricalStandardsGroups = new List<ElectricalStandardsGroup>();
            CompatibleTClasses = new List<TClass>();
        }
        #endregion
        #region Columns

        public int ElectricalStandardsClassID
        {
            get
            {
                return _ElectricalStandardsClassID;
            }
            set
            {
                if (_ElectricalStandardsClassID != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsClassID = value;
                    SendPropertyChanged("ElectricalStandardsClassID");
                }
            }
        }

        public string ClassName
        {
            get
            {
                // A null name is returned unchanged. Otherwise the stored value is looked up as an
                // ExternalMessages resource name and returned as it is when no resource matches.
                if (_ClassName == null)
                    return _ClassName;
                else
                    return ExternalMessages.ResourceManager.GetString(_ClassName) ?? _ClassName;
            }
            set
            {
                // Compares the raw field, not the localized text, so storing the getter's result
                // replaces the resource name with translated text.
                if (_ClassName != value)
                {
                    SendPropertyChanging();
                    _ClassName = value;
                    SendPropertyChanged("ClassName");
                }
            }
        }
        
        public bool IsOrdinary
        {
            get
            {
                return _IsOrdinary;
            }
            set
            {
                if (_IsOrdinary != value)
                {
                    SendPropertyChanging();
                    _IsOrdinary = value;
                    SendPropertyChanged("IsOrdinary");
                }
            }
        }

        #endregion
        #region Children
        public CableFamilyCertificationCompatibility CableFamilyCertificationCompatibilities_ElectricalStandardsClassID
        {
            get
            {
                return _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID;
            }
            set
            {
                _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID = value;
            }
        }

        public CatalogPartCertificationCompatibility CatalogPartCertificationCompatibilities
        {
            get
            {
                return _CatalogPartCertificationCompatibilities;
            }
            set
            {
                _CatalogPartCertificationCompatibilities = value;
            }
        }


        public List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones
        {
            get
            {
                return _ElectricalStandardsDivisionOrZones;
            }
            set
            {
                _ElectricalStandardsDivisionOrZones = value;
            }
        }

        public List<ElectricalStandardsGroup> ElectricalStandardsGroups
        {
            get
            {
                return _ElectricalStandardsGroups;
            }
            set
            {
                _ElectricalStandardsGroups = value;
            }
        }

        public ExternalLoadCircuit ExternalLoadCircuits
        {
            get
            {
                return _ExternalLoadCircuits;
            }
            set
            {
                _ExternalLoadCircuits = value;
            }
        }

        public List<TClass> CompatibleTClasses
        {
            get
            {
                return _CompatibleTClasses;
            }
            set
            {
                _CompatibleTClasses = value;
            }
        }

        /// <summary>
        /// Private, so the compatibility records are reachable only within this class; outside code
        /// uses CompatibleTClasses.
        /// </summary>
        private List<TClassCompatibility> TClassCompatibilities
        {
            get
            {
                return _TClassCompatibilities;
            }
            set
            {
                _TClassCompatibilities = value;
            }
        }


        public List<Circuit> Circuits_ElectricalStandardsClassID
        {
            get
            {
                return _Circuits_ElectricalStandardsClassID;
            }
            set
            {
                _Circuits_ElectricalStandardsClassID = value;
            }
        }

        /// <summary>
        /// Points the circuit's ElectricalStandardsClass at this instance after announcing a change
        /// here; Circuits_ElectricalStandardsClassID is not modified.
        /// </summary>
        private void attach_Circuits_ElectricalStandardsClassID(Circuit entity)
        {
            SendPropertyChanging();
            entity.ElectricalStandardsClass = this;
        }
        /// <summary>
        /// Clears the circuit's back-reference only; the circuit stays in the list.
        /// </summary>
        private void detach_Circuits_ElectricalStandardsClassID(Circuit entity)
        {
            SendPropertyChanging();
            entity.ElectricalStandardsClass = null;
        }
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get
            {
                return _ElectricalStandardsAgency;
            }
            set
            {
                ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency;
                // Change events fire only when a different agency is assigned, and
                // ElectricalStandardsAgencyID keeps its model value either way.
                if (_ElectricalStandardsAgency != value)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                        _ElectricalStandardsAgency = null;                   _ElectricalStandardsAgency = value;
                    SendPropertyChanged("ElectricalStandardsAgency");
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
            /// <summary>
            /// Only the three column properties are named; the agency reference is not listed.
            /// </summary>
            ElectricalStandardsClassID,
            ClassName,
            IsOrdinary
        }
        #endregion
        #region Helpers

        /// <summary>
        /// Returns the enum value that matches this entity
        /// </summary>
        public e_ElectricalStandardsClass EnumValue => ElectricalStandardsClassID.ToEnum<e_ElectricalStandardsClass>();

        /// <summary>
        /// Reads ElectricalStandardsAgency.DisplayName, so it throws NullReferenceException unless
        /// the agency and that agency's classification type are both linked. With area "A" and type
        /// "B" it returns "A: B".
        /// </summary>
        public string AgencyName { get { return ElectricalStandardsAgency.DisplayName; } }

        #endregion

        #region IEntity implementation

        /// <summary>
        /// Key exposed through the IKeyEntity interfaces; always equal to
        /// ElectricalStandardsClassID.
        /// </summary>
        public int ID => ElectricalStandardsClassID;

        #endregion
    }
}
