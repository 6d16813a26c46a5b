/*
 * Holds one user's identity, creation and last-activity times, settings name, and default agency
 * and unit, and tells listeners about changes. A User can be built three ways. The model
 * constructor copies fields directly and raises no notifications. The EntityOwner and
 * IUserInformation constructors go through the public setters instead, so notifications fire while
 * the object is being built. Every public setter follows one pattern: if the new value differs,
 * call SendPropertyChanging, assign it, then call SendPropertyChanged with a name.
 * SetElectricalStandardsAgency and SetUnit replace the agency and unit without any notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class User : DataObjectsPropertyEvents<User>
    {

        /// <summary>
        /// Of these names, only Unit is used in this class, by DefaultUnit. The other setters pass
        /// string literals that match the remaining entries.
        /// </summary>
        public enum PropertyMembers
        {
            UserID,
            Username,
            DisplayName,
            CreatedDate,
            LastActivityDate,
            WindowsUserSecurityIdentifier,
            UserSettingsID,
            VisiTraceDefaultFilename,
            ElectricalStandardsAgency,
            Unit
        }

        private Guid _UserID;
        private string _Username;
        private string _DisplayName;
        private DateTime _CreatedDate;
        private DateTime _LastActivityDate;
        private string _WindowsUserSecurityIdentifier;
        private int _UserSettingsID;
        [Obsolete]
        private string _VisiTraceDefaultFilename;
        private string _UserSettingsName;

        private ElectricalStandardsAgency _ElectricalStandardsAgency;
        private Unit _Unit;

        /// <summary>
        /// Returns null for a null model instead of letting the constructor dereference it and
        /// throw.
        /// </summary>
        static public User CreateFromModel(Common.DomainObjects.DataModels.Reference.UserModel other)
        {
            if (other != null)
                return new User(other);
            else return null;
        }

        /// <summary>
        /// Copies only six values. UserSettingsID, VisiTraceDefaultFilename, UserSettingsName,
        /// agency and unit stay at 0 or null. A null model throws NullReferenceException here,
        /// which is why callers go through CreateFromModel.
        /// </summary>
        public User(Common.DomainObjects.DataModels.Reference.UserModel other)
        {
            _CreatedDate = other.CreatedDate;
            _DisplayName = other.DisplayName;
            _LastActivityDate = other.LastActivityDate;
            _UserID = other.UserID;
            _Username = other.Username;
            _WindowsUserSecurityIdentifier = other.WindowsUserSecurityIdentifier;
        } // ctor-model

        /// <summary>
        /// Model/Datastore only.
        /// </summary>
        /// <param name="electricalStandardsAgency"></param>
        internal void SetElectricalStandardsAgency(ElectricalStandardsAgency electricalStandardsAgency)
        {
            // Writes the field directly, so no changing or changed notice is raised. Use the
            // ElectricalStandardsAgency property when listeners must hear about the change.
            _ElectricalStandardsAgency = electricalStandardsAgency;
        }

        /// <summary>
        /// Model/Datastore only.
        /// </summary>
        /// <param name="unit"></param>
        internal void SetUnit(Unit unit)
        {
            // Same as SetElectricalStandardsAgency: the unit is replaced silently, and DefaultUnit
            // returns it at once.
            _Unit = unit;
        }

        public Guid UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                // Assigning the current value raises nothing. Only a real change sends both
                // notices, and the changing notice comes first so listeners still see the old
                // value.
                if (this._UserID != value)
                {
                    SendPropertyChanging();
                    this._UserID = value;
                    SendPropertyChanged("UserID");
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
                // For strings, != compares content. Assigning an equal but separate string
                // instance therefore raises no notices.
                if (this._Username != value)
                {
                    SendPropertyChanging();
                    this._Username = value;
                    SendPropertyChanged("Username");
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    SendPropertyChanging();
                    this._DisplayName = value;
                    SendPropertyChanged("DisplayName");
                }
            }
        }

        public DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if (this._CreatedDate != value)
                {
                    SendPropertyChanging();
                    this._CreatedDate = value;
                    SendPropertyChanged("CreatedDate");
                }
            }
        }

        public DateTime LastActivityDate
        {
            get
            {
                return this._LastActivityDate;
            }
            set
            {
                if (this._LastActivityDate != value)
                {
                    SendPropertyChanging();
                    this._LastActivityDate = value;
                    SendPropertyChanged("LastActivityDate");
                }
            }
        }

        public string WindowsUserSecurityIdentifier
        {
            get
            {
                return this._WindowsUserSecurityIdentifier;
            }
            set
            {
                if (this._WindowsUserSecurityIdentifier != value)
                {
                    SendPropertyChanging();
                    this._WindowsUserSecurityIdentifier = value;
                    SendPropertyChanged("WindowsUserSecurityIdentifier");
                }
            }
        }

        public int UserSettingsID
        {
            get
            {
                return this._UserSettingsID;
            }
            set
            {
                if (this._UserSettingsID != value)
                {
                    SendPropertyChanging();
                    this._UserSettingsID = value;
                    SendPropertyChanged("UserSettingsID");
                }
            }
        }

        [Obsolete]
        public string VisiTraceDefaultFilename
        {
            get
            {
                return this._VisiTraceDefaultFilename;
            }
            set
            {
                if (this._VisiTraceDefaultFilename != value)
                {
                    SendPropertyChanging();
                    this._VisiTraceDefaultFilename = value;
                    SendPropertyChanged("VisiTraceDefaultFilename");
                }
            }
        }

        /// <summary>
        /// UserSettingsName has no PropertyMembers entry. Its notice name is the literal
        /// "UserSettingsName".
        /// </summary>
        public string UserSettingsName
        {
            get
            {
                return this._UserSettingsName;
            }
            set
            {
                if (this._UserSettingsName != value)
                {
                    SendPropertyChanging();
                    this._UserSettingsName = value;
                    SendPropertyChanged("UserSettingsName");
                }
            }
        }

        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get
            {
                return this._ElectricalStandardsAgency;
            }
            set
            {
                if (this._ElectricalStandardsAgency != value)
                {
                    SendPropertyChanging();
                    this._ElectricalStandardsAgency = value;
                    SendPropertyChanged("ElectricalStandardsAgency");
                }
            }
        }

        /// <summary>
        /// The changed notice for this property is "Unit" (from PropertyMembers.Unit), not
        /// "DefaultUnit". Listeners that filter by name must match "Unit".
        /// </summary>
        public Unit DefaultUnit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this._Unit != value)
                {
                    SendPropertyChanging();
                    this._Unit = value;
                    SendPropertyChanged(User.PropertyMembers.Unit.ToString());
                }
            }
        }

        /// <summary>
        /// Leaves every field at its default: Guid.Empty, null strings and references,
        /// DateTime.MinValue, and 0 for UserSettingsID.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Values pass through the setters, so each one that differs from its default raises
        /// changing and changed notices during construction. DisplayName comes from
        /// owner.UserDisplayName.
        /// </summary>
        public User(ImportExportObjects.Models.EntityOwner owner)
        {
            UserID = owner.UserID;
            Username = owner.Username;
            DisplayName = owner.UserDisplayName;
            WindowsUserSecurityIdentifier = owner.WindowsUserSecurityIdentifier;
            // DateTime.Now is local time and is read separately for each stamp, so CreatedDate and
            // LastActivityDate can differ by a few ticks.
            CreatedDate = DateTime.Now;
            LastActivityDate = DateTime.Now;
        }

        /// <summary>
        /// Username comes from the WindowsUserName of the supplied information. UserSettingsID and
        /// the agency are not set here.
        /// </summary>
        public User(Guid ID, IUserInformation newUserInformation, Unit unit)
        {
            UserID = ID;
            Username = newUserInformation.WindowsUserName;
            DisplayName = newUserInformation.DisplayName;
            CreatedDate = DateTime.Now;
            WindowsUserSecurityIdentifier = newUserInformation.WindowsUserSecurityIdentifier;
            LastActivityDate = DateTime.Now;
            DefaultUnit = unit;

            // Taken from the account running this process, not from newUserInformation, so the two
            // names can differ.
            UserSettingsName = System.Environment.UserName;
            VisiTraceDefaultFilename = @"C:\Temp\VisiTrace.xml";
        }
    }
}
