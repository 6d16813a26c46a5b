/*
 * Holds one reference row for a method of protection: an integer ID and a type string copied from
 * a MIQMethodOfProtectionModel, plus lists of connection and default MIQ specifications that refer
 * back to it. CreateFromModel turns a null model into null. Otherwise the model constructor writes
 * the two fields directly, so building the object raises no change events. Afterwards the two
 * scalar setters raise changing and changed events only when the value differs. ID and EnumValue
 * are both read from MIQMethodOfProtectionID.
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
    /// Method of protection of an MIQ heater.
    /// </summary>
    public class MIQMethodOfProtection : DataObjectsPropertyEvents<MIQMethodOfProtection>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _MIQMethodOfProtectionID;
        private String _MethodOfProtectionType;
        /// <summary>
        /// Starts as an empty list, so an object from either constructor reads as having no
        /// specifications, not null, until the list is replaced.
        /// </summary>
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQMethodOfProtectionID = new List<ConnectionMIQSpecification>();
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQMethodOfProtectionID = new List<DefaultMIQSpecification>();

        #endregion

        #region Constructor
        public MIQMethodOfProtection() { }

        public static MIQMethodOfProtection CreateFromModel(MIQMethodOfProtectionModel other)
        {
            if (other == null)
                return null;

            return new MIQMethodOfProtection(other);
        }

        /// <summary>
        /// Reads other without a null check, so a null model throws here; CreateFromModel is the
        /// path that maps null to null.
        /// </summary>
        public MIQMethodOfProtection(MIQMethodOfProtectionModel other)
        {
            _MIQMethodOfProtectionID = other.MIQMethodOfProtectionID;
            _MethodOfProtectionType = other.MethodOfProtectionType;
        }
        #endregion

        public Int32 MIQMethodOfProtectionID
        {
            get
            {
                return _MIQMethodOfProtectionID;
            }
            set
            {
                // Equal values are ignored, so assigning the current ID raises no events; ID and
                // EnumValue follow this field but raise no events of their own.
                if (this._MIQMethodOfProtectionID != value)
                {
                    SendPropertyChanging();
                    this._MIQMethodOfProtectionID = value;
                    // The literal must match the property name, or listeners are told of a
                    // property that does not exist.
                    SendPropertyChanged("MIQMethodOfProtectionID");
                }
            }
        }
        public String MethodOfProtectionType
        {
            get
            {
                return _MethodOfProtectionType;
            }
            set
            {
                // String != compares content, so an equal string from another instance, or null
                // over null, raises nothing.
                if (this._MethodOfProtectionType != value)
                {
                    SendPropertyChanging();
                    this._MethodOfProtectionType = value;
                    SendPropertyChanged("MethodOfProtectionType");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQMethodOfProtectionID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQMethodOfProtectionID;
            }
            set
            {
                this._ConnectionMIQSpecifications_MIQMethodOfProtectionID = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQMethodOfProtectionID
        {
            get
            {
                return this._DefaultMIQSpecifications_MIQMethodOfProtectionID;
            }
            set
            {
                this._DefaultMIQSpecifications_MIQMethodOfProtectionID = value;
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_MIQMethodOfProtection EnumValue => this.MIQMethodOfProtectionID.ToEnum<e_MIQMethodOfProtection>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the MIQMethodOfProtectionID.
        /// </summary>
        public int ID
        {
            get { return MIQMethodOfProtectionID; }
        }

        #region Common Methods
        /// <summary>
        /// Names only the two scalar properties that raise change events; the specification lists
        /// and derived members have no entry.
        /// </summary>
        public enum PropertyMembers
        {
            MIQMethodOfProtectionID,
            MethodOfProtectionType,
        }
        #endregion
    }
}
