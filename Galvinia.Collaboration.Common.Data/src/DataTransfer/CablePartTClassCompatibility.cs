/*
 * Joins one CablePart to one TClassCompatibility under its own integer ID, with both links held as
 * plain references that start null.
 */
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CablePartTClassCompatibilityMeta))]
    public class CablePartTClassCompatibility : ICompuTraceDataTransferEntity
    {
        #region Members

        private int m_CablePartTClassCompatibilityID;
        /// <summary>
        /// Setting this does not add the object to that part's
        /// CablePartTClassCompatibilities_CablePartID list. The caller must update both sides.
        /// </summary>
        private CablePart _CablePart;
        private TClassCompatibility _TClassCompatibility;

        #endregion

        #region VirtualDataMembers

        /// <summary>
        /// Leaves both references null and the ID 0.
        /// </summary>
        public CablePartTClassCompatibility()
        {
        }

        #endregion

        #region Data Properties
        /// <summary>
        /// The ID is tagged DtoSerialization Full, and the two references below are tagged KeyOnly
        /// and omitted when null.
        /// </summary>
        [DataMember(Order = 1), DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CablePartTClassCompatibilityID
        {
            get { return m_CablePartTClassCompatibilityID; }
            set { m_CablePartTClassCompatibilityID = value; }
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CablePart CablePart
        {
            get { return _CablePart; }
            set { _CablePart = value; }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public TClassCompatibility TClassCompatibility
        {
            get { return _TClassCompatibility; }
            set { _TClassCompatibility = value; }
        }

        #endregion
    }

    /// <summary>
    /// Declares no members, so it adds no metadata for CablePartTClassCompatibility.
    /// </summary>
    public class CablePartTClassCompatibilityMeta
    {
        #region constructors

        public CablePartTClassCompatibilityMeta()
        {
        }

        #endregion
    }
}
