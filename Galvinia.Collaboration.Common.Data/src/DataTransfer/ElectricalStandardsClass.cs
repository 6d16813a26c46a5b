/*
 * Holds one electrical standards class as a data transfer object: an integer key, a name, an
 * IsOrdinary flag, seven lists of related records and one reference to an
 * ElectricalStandardsAgency. It sits between ElectricalStandardsAgency, whose class list points
 * down to it, and ElectricalStandardsDivisionOrZone, which points back through its
 * ElectricalStandardsClass property. The accessors only read and write their backing fields, so
 * linking two objects means setting both sides by hand; once both are set, the object graph
 * contains a cycle.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ElectricalStandardsClassMeta))]
    public class ElectricalStandardsClass : ICompuTraceDataTransferEntity
    {
        /// <summary>
        /// Seven list fields back the collection properties; the agency field is the lone single
        /// reference.
        /// </summary>
        private List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID;
        private List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID;
        private List<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID;
        private List<ElectricalStandardsGroup> _ElectricalStandardsGroups_ElectricalStandardsClassID;
        private List<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsClassID;
        private List<TClassCompatibility> _TClassCompatibilities_ElectricalStandardsClassID;
        private List<Circuit> _Circuits_ElectricalStandardsClassID;
        private ElectricalStandardsAgency _ElectricalStandardsAgency;

        /// <summary>
        /// Creates all seven lists empty, so each collection property reads as an empty list rather
        /// than null on a new instance; ElectricalStandardsAgency is left null.
        /// </summary>
        public ElectricalStandardsClass()
        {
            _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID = new List<CableFamilyCertificationCompatibility>();
            _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID = new List<CatalogPartCertificationCompatibility>();
            _ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID = new List<ElectricalStandardsDivisionOrZone>();
            _ElectricalStandardsGroups_ElectricalStandardsClassID = new List<ElectricalStandardsGroup>();
            _ExternalLoadCircuits_ElectricalStandardsClassID = new List<ExternalLoadCircuit>();
            _TClassCompatibilities_ElectricalStandardsClassID = new List<TClassCompatibility>();
            _Circuits_ElectricalStandardsClassID = new List<Circuit>();
        }

        #region Primitive Properties

        /// <summary>
        /// Key property, first in DataMember order and tagged Full with 1d like the keys of the
        /// other types in this namespace; it defaults to 0.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public int ElectricalStandardsClassID
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string ClassName
        {
            get;
            set;
        }

        /// <summary>
        /// IsOrdinary defaults to false for a new instance, and nothing in this class derives it
        /// from the related lists.
        /// </summary>
        [DataMember(Order = 3)]
        public bool IsOrdinary
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation lists from Order 4 on are marked EmitDefaultValue false, so a null list is
        /// left out, while an empty list is not a default value and is still written.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsClassID
        {
            get { return _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID; }
            set { _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID = value; }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsClassID
        {
            get { return _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID; }
            set { _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID = value; }
        }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID
        {
            get { return _ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID; }
            set { _ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID = value; }
        }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ElectricalStandardsGroup> ElectricalStandardsGroups_ElectricalStandardsClassID
        {
            get { return _ElectricalStandardsGroups_ElectricalStandardsClassID; }
            set { _ElectricalStandardsGroups_ElectricalStandardsClassID = value; }
        }

        /// <summary>
        /// ExternalLoadCircuits and Circuits carry no DtoSerialization attribute, unlike the other
        /// five lists and the agency reference.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public List<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsClassID
        {
            get { return _ExternalLoadCircuits_ElectricalStandardsClassID; }
            set { _ExternalLoadCircuits_ElectricalStandardsClassID = value; }
        }

        [DataMember(Order = 9, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<TClassCompatibility> TClassCompatibilities_ElectricalStandardsClassID
        {
            get { return _TClassCompatibilities_ElectricalStandardsClassID; }
            set { _TClassCompatibilities_ElectricalStandardsClassID = value; }
        }

        [DataMember(Order = 10, EmitDefaultValue = false)]
        public List<Circuit> Circuits_ElectricalStandardsClassID
        {
            get { return _Circuits_ElectricalStandardsClassID; }
            set { _Circuits_ElectricalStandardsClassID = value; }
        }

        /// <summary>
        /// Setting this reference does not add the class to the agency's
        /// ElectricalStandardsClasses_ElectricalStandardsAgencyID list, so both sides must be
        /// assigned for a consistent graph.
        /// </summary>
        [DataMember(Order = 11, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get { return _ElectricalStandardsAgency; }
            set { _ElectricalStandardsAgency = value; }
        }

        #endregion

    }

    #region Metadata

    /// <summary>
    /// Empty buddy class named by MetadataType above; annotations placed on matching properties
    /// here would apply to ElectricalStandardsClass.
    /// </summary>
    public class ElectricalStandardsClassMeta
    {
    }

    #endregion
}
