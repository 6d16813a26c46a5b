/*
 * Holds one quick disconnect reference row: ID, type and description copied from a
 * MIQQuickDisconnectModel, plus lists of connection specifications, default specifications and MIQ
 * circuit overrides that refer to it. CreateFromModel returns null for a null model. The model
 * constructor writes fields directly, so no events fire, and the lists start empty. The
 * description getter treats the stored string as a resource key in ExternalMessages and returns
 * the localized text when an entry exists, otherwise the stored text. ToString returns that same
 * result. ID and EnumValue are both derived from MIQQuickDisconnectID.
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
    /// Quick disconnect option of an MIQ heater.
    /// </summary>
    public class MIQQuickDisconnect : DataObjectsPropertyEvents<MIQQuickDisconnect>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _MIQQuickDisconnectID;
        private String _QuickDisconnectType;
        private String _QuickDisconnectionDescription;
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQQuickDisconnectID = new List<ConnectionMIQSpecification>();
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQQuickDisconnectID = new List<DefaultMIQSpecification>();
        /// <summary>
        /// Starts empty like the two specification lists, so a new instance reports no overrides,
        /// not null.
        /// </summary>
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQQuickDisconnectID = new List<MIQCircuitOverride>();

        #endregion

        #region Constructor
        public MIQQuickDisconnect() { }

        public static MIQQuickDisconnect CreateFromModel(MIQQuickDisconnectModel other)
        {
            if (other == null)
                return null;

            return new MIQQuickDisconnect(other);
        }

        public MIQQuickDisconnect(MIQQuickDisconnectModel other)
        {
            // Throws on a null model. The raw description is stored here, and localization happens
            // later, on each read.
            _MIQQuickDisconnectID = other.MIQQuickDisconnectID;
            _QuickDisconnectType = other.QuickDisconnectType;
            _QuickDisconnectionDescription = other.QuickDisconnectionDescription;
        }
        #endregion

        public Int32 MIQQuickDisconnectID
        {
            get
            {
                return _MIQQuickDisconnectID;
            }
            set
            {
                // Events fire only on a real change, and ID and EnumValue, which are read from
                // this field, raise none themselves.
                if (this._MIQQuickDisconnectID != value)
                {
                    SendPropertyChanging();
                    this._MIQQuickDisconnectID = value;
                    SendPropertyChanged("MIQQuickDisconnectID");
                }
            }
        }
        public String QuickDisconnectType
        {
            get
            {
                return _QuickDisconnectType;
            }
            set
            {
                if (this._QuickDisconnectType != value)
                {
                    SendPropertyChanging();
                    this._QuickDisconnectType = value;
                    SendPropertyChanged("QuickDisconnectType");
                }
            }
        }
        public String QuickDisconnectionDescription
        {
            get
            {
                // The null check comes first because ResourceManager.GetString throws on a null
                // name. A stored key with an entry returns the text for the current UI culture. A
                // key with no entry makes GetString return null, so the stored string itself is
                // returned.
                return _QuickDisconnectionDescription == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_QuickDisconnectionDescription) ?? _QuickDisconnectionDescription;
            }
            set
            {
                // The comparison uses the raw stored key, not the localized text the getter
                // returns. Assigning back the text that was read for a keyed description therefore
                // counts as a change and replaces the key with that text.
                if (this._QuickDisconnectionDescription != value)
                {
                    SendPropertyChanging();
                    this._QuickDisconnectionDescription = value;
                    SendPropertyChanged("QuickDisconnectionDescription");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQQuickDisconnectID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQQuickDisconnectID;
            }
            set
            {
                this._ConnectionMIQSpecifications_MIQQuickDisconnectID = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQQuickDisconnectID
        {
            get
            {
                return this._DefaultMIQSpecifications_MIQQuickDisconnectID;
            }
            set
            {
                this._DefaultMIQSpecifications_MIQQuickDisconnectID = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQQuickDisconnectID
        {
            get
            {
                return this._MIQCircuitOverrides_MIQQuickDisconnectID;
            }
            set
            {
                this._MIQCircuitOverrides_MIQQuickDisconnectID = value;
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_MIQQuickDisconnect EnumValue => this.MIQQuickDisconnectID.ToEnum<e_MIQQuickDisconnect>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the MIQQuickDisconnectID.
        /// </summary>
        public int ID
        {
            get { return MIQQuickDisconnectID; }
        }

        /// <summary>
        /// The description, as a list of quick disconnects (the MIQ override form's) shows it.
        /// </summary>
        public override string ToString()
        {
            // Returns null when no description is stored; otherwise the same localized or raw text
            // the property gives.
            return QuickDisconnectionDescription;
        }

        #region Common Methods
        /// <summary>
        /// Names only the three scalar properties with change events; the lists, ID and EnumValue
        /// have no entry.
        /// </summary>
        public enum PropertyMembers
        {
            MIQQuickDisconnectID,
            QuickDisconnectType,
            QuickDisconnectionDescription,
        }
        #endregion
    }
}
