/*
 * Holds the local control settings of one catalog part as an object that raises change events,
 * built from a CatalogPartLocalControlModel or with the parameterless constructor. The model
 * constructor copies the scalar values and only the group's ID. The group and part objects stay
 * null until SetCatalogPartLocalControlGroup, SetCatalogPart or their property setters link them.
 * Each scalar setter raises PropertyChanging, writes the field, then raises PropertyChanged with
 * the property name as a literal string, and does so only when the value differs.
 * CatalogPartLocalControlGroupID, IsSensorRequired, CatalogNumber and Description all read through
 * those links, so callers must construct the object, then link it, then read these members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Local control data of a catalog part: operating temperature and voltage range, its control group and switch ratings.
    /// </summary>
    public class CatalogPartLocalControl : DataObjectsPropertyEvents<CatalogPartLocalControl>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        /// <summary>
        /// ID returns this value as the entity key, so setting CatalogPartID through its setter
        /// also changes the key.
        /// </summary>
        private Int32 _CatalogPartID;
        /// <summary>
        /// Stored as given by the model. Nothing in this class uses it to pick between the
        /// Fahrenheit and Celsius fields.
        /// </summary>
        private Boolean? _IsOperatingTemperatureMetric;
        /// <summary>
        /// The Fahrenheit and Celsius bounds are separate fields that are never converted into each
        /// other, so setting MinControlTempF leaves MinControlTempC as it was, and each one can be
        /// null on its own.
        /// </summary>
        private Int32? _MinControlTempF;
        private Int32? _MinControlTempC;
        private Int32? _MaxControlTempF;
        private Int32? _MaxControlTempC;
        /// <summary>
        /// The voltages are not nullable, so after the parameterless constructor both read 0.
        /// </summary>
        private Int32 _MinVoltage;
        private Int32 _MaxVoltage;
        private CatalogPartLocalControlGroup _CatalogPartLocalControlGroup;
        private CatalogPart _CatalogPart;
        /// <summary>
        /// Both lists start empty rather than null. The model constructor leaves them empty.
        /// </summary>
        private List<CatalogPartControlSwitchRating> _CatalogPartControlSwitchRatings = new List<CatalogPartControlSwitchRating>();
        private List<CatalogPartControlMaxAmbientSwitchRating> _CatalogPartControlMaxAmbientSwitchRatings = new List<CatalogPartControlMaxAmbientSwitchRating>();

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every reference null and both lists empty, so CatalogNumber and Description throw
        /// until a part is linked.
        /// </summary>
        public CatalogPartLocalControl() { }

        /// <summary>
        /// Returns null for a null model, while the constructor below would throw
        /// NullReferenceException on one.
        /// </summary>
        public static CatalogPartLocalControl CreateFromModel(CatalogPartLocalControlModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartLocalControl(other);
        }

        public CatalogPartLocalControl(CatalogPartLocalControlModel other)
        {
            _CatalogPartID = other.CatalogPartID;
            _IsOperatingTemperatureMetric = other.IsOperatingTemperatureMetric;
            _MinControlTempF = other.MinControlTempF;
            _MinControlTempC = other.MinControlTempC;
            _MaxControlTempF = other.MaxControlTempF;
            _MaxControlTempC = other.MaxControlTempC;
            _MinVoltage = other.MinVoltage;
            _MaxVoltage = other.MaxVoltage;
            // Only the ID goes into the private fallback field. The group object is not linked
            // here, so CatalogPartLocalControlGroup stays null and IsSensorRequired is false until
            // the group is set.
            _catalogPartLocalControlGroupID = other.LocalControlGroupID;
        }
        #endregion

        public Int32 CatalogPartID
        {
            get
            {
                return _CatalogPartID;
            }
            set
            {
                // Value comparison, so assigning the current ID again raises neither event.
                if (this._CatalogPartID != value)
                {
                    SendPropertyChanging();
                    this._CatalogPartID = value;
                    SendPropertyChanged("CatalogPartID");
                }
            }
        }
        public Boolean? IsOperatingTemperatureMetric
        {
            get
            {
                return _IsOperatingTemperatureMetric;
            }
            set
            {
                // Lifted comparison on bool?: null to null is no change, while null to false or
                // true to null counts as a change and raises both events.
                if (this._IsOperatingTemperatureMetric != value)
                {
                    SendPropertyChanging();
                    this._IsOperatingTemperatureMetric = value;
                    SendPropertyChanged("IsOperatingTemperatureMetric");
                }
            }
        }
        public Int32? MinControlTempF
        {
            get
            {
                return _MinControlTempF;
            }
            set
            {
                if (this._MinControlTempF != value)
                {
                    SendPropertyChanging();
                    this._MinControlTempF = value;
                    SendPropertyChanged("MinControlTempF");
                }
            }
        }
        public Int32? MinControlTempC
        {
            get
            {
                return _MinControlTempC;
            }
            set
            {
                if (this._MinControlTempC != value)
                {
                    SendPropertyChanging();
                    this._MinControlTempC = value;
                    SendPropertyChanged("MinControlTempC");
                }
            }
        }
        public Int32? MaxControlTempF
        {
            get
            {
                return _MaxControlTempF;
            }
            set
            {
                if (this._MaxControlTempF != value)
                {
                    SendPropertyChanging();
                    this._MaxControlTempF = value;
                    SendPropertyChanged("MaxControlTempF");
                }
            }
        }
        public Int32? MaxControlTempC
        {
            get
            {
                return _MaxControlTempC;
            }
            set
            {
                if (this._MaxControlTempC != value)
                {
                    SendPropertyChanging();
                    this._MaxControlTempC = value;
                    SendPropertyChanged("MaxControlTempC");
                }
            }
        }
        public Int32 MinVoltage
        {
            get
            {
                return _MinVoltage;
            }
            set
            {
                if (this._MinVoltage != value)
                {
                    SendPropertyChanging();
                    this._MinVoltage = value;
                    SendPropertyChanged("MinVoltage");
                }
            }
        }
        public Int32 MaxVoltage
        {
            get
            {
                return _MaxVoltage;
            }
            set
            {
                if (this._MaxVoltage != value)
                {
                    SendPropertyChanging();
                    this._MaxVoltage = value;
                    SendPropertyChanged("MaxVoltage");
                }
            }
        }

        /// <summary>
        /// Fallback group ID, read only while no group object is linked. For example, with a model
        /// ID of 5 and a linked group whose ID is 7, the property returns 7. Setting it to 9 stores
        /// 9 here, but the getter keeps returning 7 until the group is unlinked. The setter raises
        /// no change events.
        /// </summary>
        private Int32 _catalogPartLocalControlGroupID;
        /// <summary>
        /// The linked CatalogPartLocalControlGroup's ID wins over the one copied from the model.
        /// </summary>
        public Int32 CatalogPartLocalControlGroupID { get { return _CatalogPartLocalControlGroup?.CatalogPartLocalControlGroupID ?? _catalogPartLocalControlGroupID; } set { _catalogPartLocalControlGroupID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartLocalControlGroup(CatalogPartLocalControlGroup catalogPartLocalControlGroup)
        {
            _CatalogPartLocalControlGroup = catalogPartLocalControlGroup;
        }

        public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
        {
            get
            {
                return _CatalogPartLocalControlGroup;
            }
            set
            {
                CatalogPartLocalControlGroup previousValue = this._CatalogPartLocalControlGroup;
                // The casts to object force a reference comparison, so any operator== on the group
                // type is bypassed. Assigning the same instance again raises nothing, and
                // assigning null to a linked group counts as a change.
                if ((object)previousValue != (object)value)
                {
                    // Only this side is updated. The group's CatalogPartLocalControls list is not
                    // touched, so both sides must be kept in step by whoever links them.
                    SendPropertyChanging();
                    this._CatalogPartLocalControlGroup = value;
                    SendPropertyChanged("CatalogPartLocalControlGroup");
                }
            }
        }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPart(CatalogPart catalogPart)
        {
            _CatalogPart = catalogPart;
        }

        public CatalogPart CatalogPart
        {
            get
            {
                return _CatalogPart;
            }
            set
            {
                CatalogPart previousValue = this._CatalogPart;
                // Same reference comparison as the group setter, so an equal but different
                // CatalogPart instance still counts as a change.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CatalogPart = value;
                    SendPropertyChanged("CatalogPart");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings
        {
            get
            {
                return this._CatalogPartControlSwitchRatings;
            }
            set
            {
                this._CatalogPartControlSwitchRatings = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings
        {
            get
            {
                return this._CatalogPartControlMaxAmbientSwitchRatings;
            }
            set
            {
                this._CatalogPartControlMaxAmbientSwitchRatings = value;
            }
        }

        /// <summary>
        /// Satisfies IKeyEntity by returning the CatalogPartID.
        /// </summary>
        public int ID
        {
            // Returns CatalogPartID directly, so the key has no backing field of its own.
            get { return CatalogPartID; }
        }

        /// <summary>
        /// A control needs a sensor when its control group asks for at least one.
        /// </summary>
        public bool IsSensorRequired => CatalogPartLocalControlGroup?.RequiredSensorQuantity > 0;

        /// <summary>
        /// Read through CatalogPart, so they throw until the part is set.
        /// </summary>
        public string CatalogNumber => CatalogPart.CatalogNumber;

        /// <summary>
        /// Like CatalogNumber, this throws NullReferenceException while CatalogPart is null.
        /// </summary>
        public string Description => CatalogPart.Description;

        #region Common Methods
        /// <summary>
        /// Covers the scalar and reference properties but not the collections or the computed
        /// members. The setters send literal strings that happen to match these names.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartID,
            IsOperatingTemperatureMetric,
            MinControlTempF,
            MinControlTempC,
            MaxControlTempF,
            MaxControlTempC,
            MinVoltage,
            MaxVoltage,
            CatalogPartLocalControlGroup,
            CatalogPart,
        }
        #endregion
    }
}
