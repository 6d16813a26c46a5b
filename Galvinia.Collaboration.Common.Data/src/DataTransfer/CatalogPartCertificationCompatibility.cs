/*
 * Ties one catalog part to a combination of electrical standards class, division-or-zone and
 * group, carried as three separate references alongside the part. Each reference is independently
 * optional, so a row can name any subset of the three. Like the other rows, it holds data only and
 * never updates the CatalogPart side's list of certification compatibilities.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region "Interface"
    //-------------------------------------------------------------------------------------------------
    //CatalogPartCertificationCompatibility----------------------------------------------------------
    //-------------------------------------------------------------------------------------------------
    #region "Definition"

    /// <summary>
    /// CatalogPartCertificationCompatibility
    /// </summary>
    [MetadataType(typeof(CatalogPartCertificationCompatibilityMeta))]
    public class CatalogPartCertificationCompatibility : ICompuTraceDataTransferEntity
    {
        #region "Fields"

        /// <summary>
        /// The row's key. As a plain int it defaults to 0, and it is the only member tagged
        /// DtoSerialization Full.
        /// </summary>
        int _CatalogPartCertificationCompatibilityID;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Member Creation Constructor.
        /// </summary>
        public CatalogPartCertificationCompatibility()
        {
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CatalogPartCertificationCompatibilityID: CatalogPartCertificationCompatibilityID (Property of type int) 
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartCertificationCompatibilityID
        {
            get { return _CatalogPartCertificationCompatibilityID; }
            set { _CatalogPartCertificationCompatibilityID = value; }
        }

        /// <summary>
        /// Points back to the part, but assigning it does not add this row to
        /// CatalogPart.CatalogPartCertificationCompatibilities_CatalogPartID.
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
        /// Nothing here checks that the class, division-or-zone and group fit together. For
        /// example, a class may be set while the group stays null, and the row is still accepted as
        /// it stands.
        /// </summary>
        ElectricalStandardsClass _ElectricalStandardsClass;
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }
        }

        ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZone;
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return _ElectricalStandardsDivisionOrZone; }
            set { _ElectricalStandardsDivisionOrZone = value; }
        }

        /// <summary>
        /// The last of the three standards references. Like the others it is omitted from output
        /// when null.
        /// </summary>
        ElectricalStandardsGroup _ElectricalStandardsGroup;
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get { return _ElectricalStandardsGroup; }
            set { _ElectricalStandardsGroup = value; }
        }
        #endregion
    }

    /// <summary>
    /// CatalogPartCertificationCompatibility
    /// </summary>
    public class CatalogPartCertificationCompatibilityMeta
    {
    }
    #endregion
    #endregion
}
