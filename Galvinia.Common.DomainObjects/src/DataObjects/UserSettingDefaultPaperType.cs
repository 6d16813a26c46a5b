/*
 * Represents a default paper type choice as a change-notifying object with an ID and a name. The
 * model constructor fills the backing fields without raising events. The setters signal a change
 * only when the value differs. The name getter turns the stored key into localized text from the
 * shared resources.
 */
using System;
using System.Data;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class UserSettingDefaultPaperType : DataObjectsPropertyEvents<UserSettingDefaultPaperType>
    {
        #region Private Member Variable Declaration

        private Int32 _UserSettingDefaultPaperTypeID;
        private String _UserSettingDefaultPaperTypeName;

        #endregion

        #region Public Properties

        public Int32 UserSettingDefaultPaperTypeID
        {
            get
            {
                return _UserSettingDefaultPaperTypeID;
            }
            set
            {
                // Assigning the current ID again is ignored, so no events fire.
                if (this._UserSettingDefaultPaperTypeID != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._UserSettingDefaultPaperTypeID = value;
                    SendPropertyChanged("UserSettingDefaultPaperTypeID");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public string UserSettingDefaultPaperTypeName
        {
            get
            {
                // Null is returned at once because ResourceManager.GetString throws on a null
                // name. For an unknown key, GetString returns null and the stored text is returned
                // as is. For example, a stored key with no resource entry comes back unchanged.
                if (_UserSettingDefaultPaperTypeName == null)
                    return _UserSettingDefaultPaperTypeName;
                else
                    return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_UserSettingDefaultPaperTypeName) ?? _UserSettingDefaultPaperTypeName;
            }
            set
            {
                // Compares against the stored key, not the localized text the getter shows.
                if (this._UserSettingDefaultPaperTypeName != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._UserSettingDefaultPaperTypeName = value;
                    SendPropertyChanged("UserSettingDefaultPaperTypeName");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        #endregion

        #region Constructor
        public UserSettingDefaultPaperType() { }

        public static UserSettingDefaultPaperType CreateFromModel(UserSettingDefaultPaperTypeModel other)
        {
            if (other == null)
                return null;

            return new UserSettingDefaultPaperType(other);
        }

        public UserSettingDefaultPaperType(UserSettingDefaultPaperTypeModel other)
        {
            _UserSettingDefaultPaperTypeID = other.UserSettingDefaultPaperTypeID;
            _UserSettingDefaultPaperTypeName = other.UserSettingDefaultPaperTypeName;
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// The explicit values 0 and 1 fix each member's number, so reordering the members does not
        /// renumber them.
        /// </summary>
        public enum PropertyMembers
        {
            UserSettingDefaultPaperTypeID = 0,
            UserSettingDefaultPaperTypeName = 1
        }
        #endregion
    }
}
