/*
 * Change-tracked domain object for one usage marking. It is built empty or copied from a reference
 * model without raising events. Its setters go through the base class's change events. The
 * description getter treats the stored text as a resource key: it returns the localized string
 * when ExternalMessages has an entry and the raw text otherwise. EnumValue exposes the ID as
 * e_MIQUsageMarking.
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
    /// Usage marking that can be put on an MIQ heater.
    /// </summary>
    public class MIQUsageMarking : DataObjectsPropertyEvents<MIQUsageMarking>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _MIQUsageMarkingID;
        private String _UsageMarkingType;
        private String _UsageMarkingDescription;

        #endregion

        #region Constructor
        public MIQUsageMarking() { }

        /// <summary>
        /// A null model gives null rather than an exception.
        /// </summary>
        public static MIQUsageMarking CreateFromModel(MIQUsageMarkingModel other)
        {
            if (other == null)
                return null;

            return new MIQUsageMarking(other);
        }

        /// <summary>
        /// Fills the backing fields directly, so the new object raises no events and is not
        /// self-dirty.
        /// </summary>
        public MIQUsageMarking(MIQUsageMarkingModel other)
        {
            _MIQUsageMarkingID = other.MIQUsageMarkingID;
            _UsageMarkingType = other.UsageMarkingType;
            _UsageMarkingDescription = other.UsageMarkingDescription;
        }
        #endregion

        public Int32 MIQUsageMarkingID
        {
            get
            {
                return _MIQUsageMarkingID;
            }
            set
            {
                if (this._MIQUsageMarkingID != value)
                {
                    SendPropertyChanging();
                    this._MIQUsageMarkingID = value;
                    SendPropertyChanged("MIQUsageMarkingID");
                }
            }
        }
        public String UsageMarkingType
        {
            get
            {
                return _UsageMarkingType;
            }
            set
            {
                if (this._UsageMarkingType != value)
                {
                    SendPropertyChanging();
                    this._UsageMarkingType = value;
                    SendPropertyChanged("UsageMarkingType");
                }
            }
        }
        public String UsageMarkingDescription
        {
            get
            {
                // ResourceManager.GetString looks the stored text up as a key for the current UI
                // culture and returns null for a missing key, so ?? falls back to the stored text.
                // The null check comes first because GetString throws on a null name.
                return _UsageMarkingDescription == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_UsageMarkingDescription) ?? _UsageMarkingDescription;
            }
            set
            {
                // The comparison uses the raw stored text, not the localized value the getter
                // returns. Assigning back a localized string that differs from its key therefore
                // counts as a change.
                if (this._UsageMarkingDescription != value)
                {
                    SendPropertyChanging();
                    this._UsageMarkingDescription = value;
                    SendPropertyChanged("UsageMarkingDescription");
                }
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_MIQUsageMarking EnumValue => this.MIQUsageMarkingID.ToEnum<e_MIQUsageMarking>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the MIQUsageMarkingID.
        /// </summary>
        public int ID
        {
            get { return MIQUsageMarkingID; }
        }

        #region Common Methods
        /// <summary>
        /// Lists the three properties whose setters raise change events, for use with
        /// SendPropertyChanged(Enum).
        /// </summary>
        public enum PropertyMembers
        {
            MIQUsageMarkingID,
            UsageMarkingType,
            UsageMarkingDescription,
        }
        #endregion
    }
}
