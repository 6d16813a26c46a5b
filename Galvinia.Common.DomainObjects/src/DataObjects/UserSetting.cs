/*
 * Stores one user's settings: username, a file name, and links to a default electrical standards
 * agency, unit and paper type. Each link is kept twice, as a navigation object and as a fallback
 * ID. The ID getters return the navigation object's ID when one is attached, and otherwise the ID
 * loaded by the model constructor. The internal Set methods attach navigation objects silently.
 * The public navigation setters raise changing and changed notices. SetDefaultValues fills a
 * settings object through those public setters, using lookups in a reference store.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using DataAccess = Galvinia.Common.DataAccess;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Per-user settings. The agency, unit and paper type IDs follow their navigation values when
    /// those are set, and keep the loaded IDs otherwise.
    /// </summary>
    public class UserSetting : DataObjectsPropertyEvents<UserSetting>
    {

        public enum PropertyMembers
        {
            UserSettingsID, Username, VisiTraceDefaultFilename, ElectricalStandardsAgency, Unit, UserSettingDefaultPaperType
        }

        private int _UserSettingsID;
        private string _Username;
        private string _VisiTraceDefaultFilename;


        private ElectricalStandardsAgency _ElectricalStandardsAgency;
        private Unit _Unit;
        private UserSettingDefaultPaperType _UserSettingDefaultPaperType;


        /// <summary>
        /// Set from the model constructor; once a navigation property is assigned, its ID is read
        /// from it.
        /// </summary>
        private int? _defaultElectricalStandardsAgencyId, _defaultUnitID;
        /// <summary>
        /// Unlike the two nullable IDs, a missing paper type ID is 0.
        /// </summary>
        private int _userSettingDefaultPaperTypeID;
        /// <summary>
        /// Worked example: the model loads agency ID 5, so the getter returns 5. After an agency
        /// with ID 3 is attached, it returns 3. If the navigation value is set back to null, it
        /// returns 5 again, because the navigation setters never touch the fallback field.
        /// </summary>
        public Nullable<int> DefaultElectricalStandardsAgencyId { get { return _ElectricalStandardsAgency?.ElectricalStandardsAgencyID ?? _defaultElectricalStandardsAgencyId; } private set { _defaultElectricalStandardsAgencyId = value; } }
        public Nullable<int> DefaultUnitID { get { return _Unit?.UnitID ?? _defaultUnitID; } private set { _defaultUnitID = value; } }
        /// <summary>
        /// Same fallback rule as the two IDs above, but the fallback is 0 rather than null when
        /// nothing was loaded.
        /// </summary>
        public int UserSettingDefaultPaperTypeID { get { return _UserSettingDefaultPaperType?.UserSettingDefaultPaperTypeID ?? _userSettingDefaultPaperTypeID; } private set { _userSettingDefaultPaperTypeID = value; } }

        /// <summary>
        /// SetDefaultValues looks up the unit with ID 1 and the agency with ID 3 in the reference
        /// store.
        /// </summary>
        const int DEFAULT_UNIT_ID = 1;
        const int DEFAULT_ELECTRICAL_STANDARDS_AGENCY_ID = 3;

        /// <summary>
        /// Returns null for a null model instead of letting the constructor throw.
        /// </summary>
        static public UserSetting CreateFromModel(Common.DomainObjects.DataModels.Reference.UserSettingsModel other)
        {
            if (other != null)
                return new UserSetting(other);
            else return null;
        }

        /// <summary>
        /// The IDs are set through private setters, which assign without notices. Because no
        /// navigation objects are attached yet, the ID getters return exactly these loaded values.
        /// </summary>
        public UserSetting(Common.DomainObjects.DataModels.Reference.UserSettingsModel other)
        {
            DefaultElectricalStandardsAgencyId = other.DefaultElectricalStandardsAgencyId;
            DefaultUnitID = other.DefaultUnitID;
            _Username = other.Username;
            UserSettingDefaultPaperTypeID = other.UserSettingDefaultPaperTypeID;
            _UserSettingsID = other.UserSettingsID;
            _VisiTraceDefaultFilename = other.VisiTraceDefaultFilename;
        } // ctor-model

        /// <summary>
        /// Model/Datastore only.
        /// </summary>
        /// <param name="unit"></param>
        internal void SetDefaultUnit(Unit unit)
        {
            // No notices are raised. DefaultUnitID follows this unit's UnitID immediately.
            _Unit = unit;
        }

        /// <summary>
        /// Model/Datastore only.
        /// </summary>
        /// <param name="agency"></param>
        internal void SetDefaultElectricalStandardsAgency(ElectricalStandardsAgency agency)
        {
            _ElectricalStandardsAgency = agency;
        }

        /// <summary>
        /// Model/Datastore only.
        /// </summary>
        /// <param name="userSettingDefaultPaperType"></param>
        internal void SetUserSettingDefaultPaperType(UserSettingDefaultPaperType userSettingDefaultPaperType)
        {
            _UserSettingDefaultPaperType = userSettingDefaultPaperType;
        }

        /// <summary>
        /// All IDs start empty: the agency and unit IDs are null and the paper type ID is 0.
        /// </summary>
        public UserSetting()
        {
        }

        public int UserSettingsID
        {
            get
            {
                return this._UserSettingsID;
            }
            set
            {
                // Assigning the current value raises nothing. A change sends the changing notice
                // before the assignment and the changed notice after it.
                if ((this._UserSettingsID != value))
                {
                    SendPropertyChanging();
                    this._UserSettingsID = value;
                    SendPropertyChanged("UserSettingsID");
                }
            }
        }

        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                if ((this._Username != value))
                {
                    SendPropertyChanging();
                    this._Username = value;
                    SendPropertyChanged("Username");
                }
            }
        }

        public string VisiTraceDefaultFilename
        {
            get
            {
                return this._VisiTraceDefaultFilename;
            }
            set
            {
                if ((this._VisiTraceDefaultFilename != value))
                {
                    SendPropertyChanging();
                    this._VisiTraceDefaultFilename = value;
                    SendPropertyChanged("VisiTraceDefaultFilename");
                }
            }
        }

        public ElectricalStandardsAgency DefaultElectricalStandardsAgency
        {
            get
            {
                return this._ElectricalStandardsAgency;
            }
            set
            {
                var original = this._ElectricalStandardsAgency;
                // Once a new agency is stored, DefaultElectricalStandardsAgencyId reports its ID
                // instead of the loaded fallback.
                if (this._ElectricalStandardsAgency != value)
                {
                    SendPropertyChanging();
                    if (original != null)
                    {
                        this._ElectricalStandardsAgency = null;
                    }
                    this._ElectricalStandardsAgency = value;
                    // The notice name is "ElectricalStandardsAgency", not the property name
                    // DefaultElectricalStandardsAgency.
                    SendPropertyChanged(PropertyMembers.ElectricalStandardsAgency.ToString());
                }
            }
        }

        public Unit DefaultUnit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                var original = this._Unit;
                if (this._Unit != value)
                {
                    SendPropertyChanging();
                    if (original != null)
                    {
                        this._Unit = null;
                    }
                    this._Unit = value;
                    // The notice name is "Unit", not "DefaultUnit".
                    SendPropertyChanged(PropertyMembers.Unit.ToString());
                }
            }
        }

        public UserSettingDefaultPaperType UserSettingDefaultPaperType
        {
            get
            {
                return this._UserSettingDefaultPaperType;
            }
            set
            {
                var original = this._UserSettingDefaultPaperType;
                if (this._UserSettingDefaultPaperType != value)
                {
                    SendPropertyChanging();
                    if (original != null)
                    {
                        this._UserSettingDefaultPaperType = null;
                    }
                    this._UserSettingDefaultPaperType = value;
                    // The notice name here is the enum key, like the other properties.
                    // Listeners must match this exact string.
                    SendPropertyChanged(PropertyMembers.UserSettingDefaultPaperType.ToString());
                }
            }
        }

        /// <summary>
        /// Each assignment goes through a public setter, so every changed value raises notices. If
        /// a lookup throws, the assignments before it stay applied. For example, a missing agency
        /// leaves Username and DefaultUnit set but the file name and paper type untouched.
        /// </summary>
        public static void SetDefaultValues(UserSetting userSetting, IReferenceDataStore context)
        {
            // Sets the default values on a user by adding navigation property values.
            userSetting.Username = System.Windows.Forms.SystemInformation.UserName;
            userSetting.DefaultUnit = context.GetUnitByID(DEFAULT_UNIT_ID);
            // First throws InvalidOperationException when the store has no agency with ID 3.
            userSetting.DefaultElectricalStandardsAgency = context.ElectricalStandardsAgencies.First(a => a.ElectricalStandardsAgencyID == DEFAULT_ELECTRICAL_STANDARDS_AGENCY_ID);
            userSetting.VisiTraceDefaultFilename = @"C:\Temp\VisiTrace.xml";
            // Also uses First, so it throws when no paper type is named exactly "Letter".
            userSetting.UserSettingDefaultPaperType = context.UserSettingDefaultPaperTypes.First(pt => pt.UserSettingDefaultPaperTypeName == "Letter");
        }
    }
}
