/*
 * Holds one certification entry with its ID, a catalog number format string and an
 * organics-exposure flag, plus two child lists and a reference to a CableFamily. The constructor
 * creates both lists empty but leaves CableFamily null. The setters do no checks, so links in
 * either direction stay exactly as the caller sets them.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CableFamilyCertificationMeta))]
    public class CableFamilyCertification : ICompuTraceDataTransferEntity
    {
        #region Members

        private int m_CableFamilyCertificationID;
        /// <summary>
        /// A string that stays null until set. Nothing in this class checks or applies its
        /// contents.
        /// </summary>
        private string m_CatalogNumberFormat;
        private bool m_IsOrganicsExposureAllowed;
        private List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_CableFamilyCertificationID;
        private List<CablePart> _CableParts_CableFamilyCertificationID;
        /// <summary>
        /// Starts null. Setting it does not add this object to that family's
        /// CableFamilyCertifications_CableFamilyID list, and adding to that list does not set it.
        /// </summary>
        private CableFamily _CableFamily;

        #endregion

        #region VirtualDataMembers

        /// <summary>
        /// Creates the two lists so Add works on a new object, but leaves the CableFamily reference
        /// null.
        /// </summary>
        public CableFamilyCertification()
        {
            _CableFamilyCertificationCompatibilities_CableFamilyCertificationID = new List<CableFamilyCertificationCompatibility>();
            _CableParts_CableFamilyCertificationID = new List<CablePart>();
        }

        #endregion

        #region Data Properties
        [DataMember(Order = 1), DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CableFamilyCertificationID
        {
            get { return m_CableFamilyCertificationID; }
            set { m_CableFamilyCertificationID = value; }
        }

        [DataMember(Order = 2)]
        public string CatalogNumberFormat
        {
            get { return m_CatalogNumberFormat; }
            set { m_CatalogNumberFormat = value; }
        }

        [DataMember(Order = 3)]
        public bool IsOrganicsExposureAllowed
        {
            get { return m_IsOrganicsExposureAllowed; }
            set { m_IsOrganicsExposureAllowed = value; }
        }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_CableFamilyCertificationID
        {
            get { return _CableFamilyCertificationCompatibilities_CableFamilyCertificationID; }
            set { _CableFamilyCertificationCompatibilities_CableFamilyCertificationID = value; }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<CablePart> CableParts_CableFamilyCertificationID
        {
            get { return _CableParts_CableFamilyCertificationID; }
            // A setter can swap in another list or null, and null is then left out when written,
            // because EmitDefaultValue is false.
            set { _CableParts_CableFamilyCertificationID = value; }
        }

        /// <summary>
        /// With EmitDefaultValue false, an unset CableFamily is omitted rather than written as
        /// null. A set one is tagged KeyOnly like the lists.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CableFamily CableFamily
        {
            get { return _CableFamily; }
            set { _CableFamily = value; }
        }

        #endregion
    }

    /// <summary>
    /// Declares no members, so it adds no metadata for CableFamilyCertification.
    /// </summary>
    public class CableFamilyCertificationMeta
    {
        #region constructors

        public CableFamilyCertificationMeta()
        {
        }

        #endregion
    }
}
