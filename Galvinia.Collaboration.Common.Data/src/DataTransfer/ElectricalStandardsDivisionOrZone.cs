/*
 * Holds one division or zone as a data transfer object: an integer key, a name, three flags, four
 * lists of related compatibilities and circuits, and references to one ElectricalStandardsClass
 * and one ElectricalStandardsDivisionOrZoneSet. Those two references pair with the zone lists on
 * the class and on the set, so a zone normally appears in up to two parent lists while pointing
 * back at both parents. No accessor here updates the other side or checks its input, so a
 * maintainer who links objects must set the reference and add to each list separately.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ElectricalStandardsDivisionOrZoneMeta))]
    public class ElectricalStandardsDivisionOrZone : ICompuTraceDataTransferEntity
    {
        private List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
        private List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
        private List<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID;
        private List<Circuit> _Circuits_ElectricalStandardsDivisionOrZoneID;
        private ElectricalStandardsClass _ElectricalStandardsClass;
        private ElectricalStandardsDivisionOrZoneSet _ElectricalStandardsDivisionOrZoneSet;

        /// <summary>
        /// Only the four list fields are created empty; the class and set references remain null,
        /// so a new zone is linked to neither until both are assigned.
        /// </summary>
        public ElectricalStandardsDivisionOrZone()
        {
            _CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = new List<CableFamilyCertificationCompatibility>();
            _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = new List<CatalogPartCertificationCompatibility>();
            _ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID = new List<ExternalLoadCircuit>();
            _Circuits_ElectricalStandardsDivisionOrZoneID = new List<Circuit>();
        }

        #region Primitive Properties

        /// <summary>
        /// Key property, first in DataMember order and tagged Full with 1d; a new instance holds 0.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public int ElectricalStandardsDivisionOrZoneID
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string DivisionOrZoneName
        {
            get;
            set;
        }

        /// <summary>
        /// Three independent flags, each false by default; nothing here stops IsDivisionOrZone1 and
        /// IsDivisionOrZone2 from both being true or both false.
        /// </summary>
        [DataMember(Order = 3)]
        public bool IsMIQHazardous
        {
            get;
            set;
        }

        [DataMember(Order = 4)]
        public bool IsDivisionOrZone1
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public bool IsDivisionOrZone2
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The two certification compatibility lists are tagged KeyOnly with double.MaxValue, the
        /// same pair used on the two references below.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID
        {
            get { return _CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID; }
            set { _CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = value; }
        }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID
        {
            get { return _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID; }
            set { _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = value; }
        }

        /// <summary>
        /// ExternalLoadCircuits and Circuits have only DataMember, with no DtoSerialization
        /// attribute.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public List<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID
        {
            get { return _ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID; }
            set { _ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID = value; }
        }

        [DataMember(Order = 9, EmitDefaultValue = false)]
        public List<Circuit> Circuits_ElectricalStandardsDivisionOrZoneID
        {
            get { return _Circuits_ElectricalStandardsDivisionOrZoneID; }
            set { _Circuits_ElectricalStandardsDivisionOrZoneID = value; }
        }

        /// <summary>
        /// Pairs with
        /// ElectricalStandardsClass.ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID;
        /// assigning this does not add the zone to that list.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }
        }

        /// <summary>
        /// Likewise pairs with the set's
        /// ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID list, which
        /// must be updated on its own.
        /// </summary>
        [DataMember(Order = 11, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet
        {
            get { return _ElectricalStandardsDivisionOrZoneSet; }
            set { _ElectricalStandardsDivisionOrZoneSet = value; }
        }

        #endregion

    }

    #region Metadata

    /// <summary>
    /// Empty buddy class, so MetadataType contributes no annotations to the zone's properties.
    /// </summary>
    public class ElectricalStandardsDivisionOrZoneMeta
    {
    }

    #endregion
}
