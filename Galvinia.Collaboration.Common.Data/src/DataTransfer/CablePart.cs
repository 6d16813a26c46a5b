/*
 * Stores a part number with its ID, references to a Cable and a CableFamilyCertification, and a
 * list of CablePartTClassCompatibility links. The constructor creates only the list. Both
 * references start null, and the setters perform no checks.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CablePartMeta))]
    public class CablePart : ICompuTraceDataTransferEntity
    {
        #region Members

        private int m_CablePartID;
        private string m_PartNumber;
        private List<CablePartTClassCompatibility> _CablePartTClassCompatibilities_CablePartID;
        /// <summary>
        /// Neither reference is kept in step with the other side. For example, setting
        /// CableFamilyCertification does not add this part to that certification's
        /// CableParts_CableFamilyCertificationID list.
        /// </summary>
        private Cable _Cable;
        private CableFamilyCertification _CableFamilyCertification;

        #endregion

        #region VirtualDataMembers

        /// <summary>
        /// Only the list is created, so Add works at once, while the part number stays null and the
        /// ID stays 0.
        /// </summary>
        public CablePart()
        {
            _CablePartTClassCompatibilities_CablePartID = new List<CablePartTClassCompatibility>();
        }

        #endregion

        #region Data Properties
        [DataMember(Order = 1), DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CablePartID
        {
            get { return m_CablePartID; }
            set { m_CablePartID = value; }
        }

        /// <summary>
        /// A string that starts null, and the setter accepts any value without a format or length
        /// check.
        /// </summary>
        [DataMember(Order = 2)]
        public string PartNumber
        {
            get { return m_PartNumber; }
            set { m_PartNumber = value; }
        }

        /// <summary>
        /// A replacement list, or null, can be assigned. A null list is omitted when written,
        /// because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<CablePartTClassCompatibility> CablePartTClassCompatibilities_CablePartID
        {
            get { return _CablePartTClassCompatibilities_CablePartID; }
            set { _CablePartTClassCompatibilities_CablePartID = value; }
        }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public Cable Cable
        {
            get { return _Cable; }
            set { _Cable = value; }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CableFamilyCertification CableFamilyCertification
        {
            get { return _CableFamilyCertification; }
            set { _CableFamilyCertification = value; }
        }

        #endregion
    }

    /// <summary>
    /// Declares no members, so it adds no metadata for CablePart.
    /// </summary>
    public class CablePartMeta
    {
        #region constructors

        public CablePartMeta()
        {
        }

        #endregion
    }
}
