/*
 * Links one catalog part to one cable family as a data-transfer row, identified by its own integer
 * ID. The two references are plain get/set properties that may be null, and nothing in this class
 * keeps them consistent with the CatalogPart side's list of these rows.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region "Interface"
    //-------------------------------------------------------------------------------------------------
    //CatalogPartCableFamilyCompatibility------------------------------------------------------------
    //-------------------------------------------------------------------------------------------------
    #region "Definition"

    /// <summary>
    /// CatalogPartCableFamilyCompatibility
    /// </summary>
    [MetadataType(typeof(CatalogPartCableFamilyCompatibilityMeta))]
    public class CatalogPartCableFamilyCompatibility : ICompuTraceDataTransferEntity
    {
        #region "Fields"

        /// <summary>
        /// The row's own key. As a plain int it reads 0 until set, and it is the only member tagged
        /// DtoSerialization Full.
        /// </summary>
        int _CatalogPartCableFamilyCompatibilityID;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Member Creation Constructor.
        /// </summary>
        public CatalogPartCableFamilyCompatibility()
        {
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CatalogPartCableFamilyCompatibilityID: CatalogPartCableFamilyCompatibilityID (Property of type int) 
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartCableFamilyCompatibilityID
        {
            get { return _CatalogPartCableFamilyCompatibilityID; }
            set { _CatalogPartCableFamilyCompatibilityID = value; }
        }

        /// <summary>
        /// A back-reference to the owning part. Setting it does not add this row to that part's
        /// compatibility list, so both ends must be wired by the caller.
        /// </summary>
        CatalogPart _CatalogPart;
        [DataMember(Order = 2, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPart CatalogPart
        {
            get { return _CatalogPart; }
            set { _CatalogPart = value; }
        }

        /// <summary>
        /// The other end of the link. It may be null, and that null is left out when serialized.
        /// </summary>
        CableFamily _CableFamily;
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CableFamily CableFamily
        {
            get { return _CableFamily; }
            set { _CableFamily = value; }
        }
        #endregion
    }

    /// <summary>
    /// CatalogPartCableFamilyCompatibility
    /// </summary>
    public class CatalogPartCableFamilyCompatibilityMeta
    {
    }
    #endregion
    #endregion
}
