/*
 * Wraps one control type row copied from CatalogPartControlTypeModel, holding an integer ID and a
 * stored name. Each setter raises PropertyChanging, stores the value and then raises
 * PropertyChanged, but only when the new value differs. The name getter translates the stored key
 * through ExternalMessages, and the ID also serves as the IKeyEntity key and the source of
 * EnumValue.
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
    /// Control type of a local control group, with a display name looked up as a resource key.
    /// </summary>
    public class CatalogPartControlType : DataObjectsPropertyEvents<CatalogPartControlType>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _CatalogPartControlTypeID;
        private String _ControlTypeName;

        #endregion

        #region Constructor
        public CatalogPartControlType() { }

        /// <summary>
        /// Returns null for a null model so callers can map optional rows without checking; the
        /// constructor itself would throw on null because it reads the model's members.
        /// </summary>
        public static CatalogPartControlType CreateFromModel(CatalogPartControlTypeModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartControlType(other);
        }

        /// <summary>
        /// Writes straight to the fields, so building from a model raises no change events.
        /// </summary>
        public CatalogPartControlType(CatalogPartControlTypeModel other)
        {
            _CatalogPartControlTypeID = other.CatalogPartControlTypeID;
            _ControlTypeName = other.ControlTypeName;
        }
        #endregion

        public Int32 CatalogPartControlTypeID
        {
            get
            {
                return _CatalogPartControlTypeID;
            }
            set
            {
                // Equal values skip both events, so setting an ID of 3 when it is already 3
                // notifies no listeners.
                if (this._CatalogPartControlTypeID != value)
                {
                    SendPropertyChanging();
                    this._CatalogPartControlTypeID = value;
                    SendPropertyChanged("CatalogPartControlTypeID");
                }
            }
        }
        public String ControlTypeName
        {
            get
            {
                // The stored name is a resource key; a missing key shows the stored text.
                if (_ControlTypeName == null)
                    return _ControlTypeName;
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_ControlTypeName) ?? _ControlTypeName;
            }
            set
            {
                // Compares the stored key, so assigning the translated text the getter returned
                // counts as a change and replaces the key with that text.
                if (this._ControlTypeName != value)
                {
                    SendPropertyChanging();
                    this._ControlTypeName = value;
                    SendPropertyChanged("ControlTypeName");
                }
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_CatalogPartControlType EnumValue => this.CatalogPartControlTypeID.ToEnum<e_CatalogPartControlType>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the CatalogPartControlTypeID.
        /// </summary>
        public int ID
        {
            get { return CatalogPartControlTypeID; }
        }

        #region Common Methods
        /// <summary>
        /// Lists the two stored members; EnumValue and ID are derived and are not included.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartControlTypeID,
            ControlTypeName,
        }
        #endregion
    }
}
