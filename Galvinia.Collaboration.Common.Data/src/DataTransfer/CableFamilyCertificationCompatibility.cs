/*
 * Links one CableFamilyCertification to an ElectricalStandardsClass, an
 * ElectricalStandardsDivisionOrZone and an ElectricalStandardsGroup, under its own integer ID. The
 * type holds four plain references and no collections, so the empty constructor leaves each
 * reference null until a caller sets it. The ID is tagged DtoSerialization Full, and each
 * reference is tagged KeyOnly with double.MaxValue as the second argument.
 */
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CableFamilyCertificationCompatibilityMeta))]
    public class CableFamilyCertificationCompatibility : ICompuTraceDataTransferEntity
    {
        #region Members

        /// <summary>
        /// Reads 0 until assigned, because no constructor logic sets it.
        /// </summary>
        private int m_CableFamilyCertificationCompatibilityID;
        /// <summary>
        /// Setting this does not add the object to the certification's
        /// CableFamilyCertificationCompatibilities_CableFamilyCertificationID list. The caller must
        /// update that list separately.
        /// </summary>
        private CableFamilyCertification _CableFamilyCertification;
        private ElectricalStandardsClass _ElectricalStandardsClass;
        private ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZone;
        private ElectricalStandardsGroup _ElectricalStandardsGroup;

        #endregion

        #region VirtualDataMembers

        /// <summary>
        /// Does nothing, so all four references begin as null.
        /// </summary>
        public CableFamilyCertificationCompatibility()
        {
        }

        #endregion

        #region Data Properties
        [DataMember(Order = 1), DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CableFamilyCertificationCompatibilityID
        {
            get { return m_CableFamilyCertificationCompatibilityID; }
            set { m_CableFamilyCertificationCompatibilityID = value; }
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CableFamilyCertification CableFamilyCertification
        {
            get { return _CableFamilyCertification; }
            set { _CableFamilyCertification = value; }
        }

        /// <summary>
        /// Because EmitDefaultValue is false, any of these three standards references left null is
        /// omitted when written instead of being sent as null.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }
        }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return _ElectricalStandardsDivisionOrZone; }
            set { _ElectricalStandardsDivisionOrZone = value; }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get { return _ElectricalStandardsGroup; }
            set { _ElectricalStandardsGroup = value; }
        }

        #endregion
    }

    /// <summary>
    /// Declares no members, so it adds no metadata for CableFamilyCertificationCompatibility.
    /// </summary>
    public class CableFamilyCertificationCompatibilityMeta
    {
        #region constructors

        public CableFamilyCertificationCompatibilityMeta()
        {
        }

        #endregion
    }
}
