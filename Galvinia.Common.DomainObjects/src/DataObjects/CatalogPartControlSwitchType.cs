/*
 * Represents a control switch type as a change-notifying object with a key and a display name. It
 * is copied from the reference model into backing fields without raising events. Its setters
 * signal a change only when the new value differs. The name getter returns localized text for the
 * stored name from the shared resource strings, falling back to the stored value. The object also
 * carries a list of local control groups tied to this switch type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartControlSwitchType : DataObjectsPropertyEvents<CatalogPartControlSwitchType>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _CatalogPartControlSwitchTypeID;
        private String _SwitchTypeName;

        /// <summary>
        /// Starts as an empty list, so the getter returns null only if a caller assigns null
        /// through the setter.
        /// </summary>
        private List<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_ControlSwitchTypeID = new List<CatalogPartLocalControlGroup>();
        #endregion

        #region Constructor
        public CatalogPartControlSwitchType() { }

        public static CatalogPartControlSwitchType CreateFromModel(CatalogPartControlSwitchTypeModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartControlSwitchType(other);
        }
        public CatalogPartControlSwitchType(CatalogPartControlSwitchTypeModel other)
        {
            _CatalogPartControlSwitchTypeID = other.CatalogPartControlSwitchTypeID;
            _SwitchTypeName = other.SwitchTypeName;
        }
        #endregion

        public System.Int32 CatalogPartControlSwitchTypeID
        {
            get
            {
                return _CatalogPartControlSwitchTypeID;
            }
            set
            {
                if (this._CatalogPartControlSwitchTypeID != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._CatalogPartControlSwitchTypeID = value;
                    SendPropertyChanged("CatalogPartControlSwitchTypeID");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public string SwitchTypeName
        {
            get
            {
                // The null check comes first because ResourceManager.GetString throws on a null
                // name. For a name missing from the resources, GetString returns null and the ??
                // returns the raw stored value instead.
                if (_SwitchTypeName == null)
                    return _SwitchTypeName;
                else
                    return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_SwitchTypeName) ?? _SwitchTypeName;
            }
            // Compares against the raw stored value, not the localized text the getter returns. So
            // assigning the localized text of a name whose key differs counts as a change.
            set
            {
                if (this._SwitchTypeName != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._SwitchTypeName = value;
                    SendPropertyChanged("SwitchTypeName");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Replacing the list raises no change events and stores the given reference itself.
        /// </summary>
        public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlSwitchTypeID
        {
            get
            {
                return this._CatalogPartLocalControlGroups_ControlSwitchTypeID;
            }
            set
            {
                this._CatalogPartLocalControlGroups_ControlSwitchTypeID = value;
            }
        }

        private void attach_CatalogPartLocalControlGroups_ControlSwitchTypeID(CatalogPartLocalControlGroup entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartControlSwitchType = this;
        }

        private void detach_CatalogPartLocalControlGroups_ControlSwitchTypeID(CatalogPartLocalControlGroup entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartControlSwitchType = null;
        }


        /// <summary>
        /// Key for IKeyEntity&lt;Int32&gt;, the same value as CatalogPartControlSwitchTypeID.
        /// </summary>
        public int ID
        {
            get { return CatalogPartControlSwitchTypeID; }
        }

        #region Common Methods
        public enum PropertyMembers
        {
            CatalogPartControlSwitchTypeID,
            SwitchTypeName,
        }
        #endregion
    }
}
