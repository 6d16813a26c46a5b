/*
 * Groups divisions or zones under one named set and lists the compatibilities tied to that set. It
 * is the parent side of ElectricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneSet,
 * and its zone list is filled independently of that reference.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ElectricalStandardsDivisionOrZoneSetMeta))]
    public class ElectricalStandardsDivisionOrZoneSet : ICompuTraceDataTransferEntity
    {
        private List<Compatibility> _Compatibilities_ElectricalStandardsDivisionOrZoneSetID;
        private List<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID;

        /// <summary>
        /// Both lists start empty, so code can add to them on a new set without a null check.
        /// </summary>
        public ElectricalStandardsDivisionOrZoneSet()
        {
            _Compatibilities_ElectricalStandardsDivisionOrZoneSetID = new List<Compatibility>();
            _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID = new List<ElectricalStandardsDivisionOrZone>();
        }

        #region Primitive Properties

        /// <summary>
        /// Integer key, first in DataMember order and tagged Full with 1d; it is 0 until assigned.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public int ElectricalStandardsDivisionOrZoneSetID
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string DivisionOrZoneSetName
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<Compatibility> Compatibilities_ElectricalStandardsDivisionOrZoneSetID
        {
            get { return _Compatibilities_ElectricalStandardsDivisionOrZoneSetID; }
            set { _Compatibilities_ElectricalStandardsDivisionOrZoneSetID = value; }
        }

        /// <summary>
        /// Adding a zone here does not set that zone's ElectricalStandardsDivisionOrZoneSet, and
        /// setting the zone's reference does not add it here; EmitDefaultValue false leaves a null
        /// list out.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID
        {
            get { return _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID; }
            set { _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID = value; }
        }

        #endregion

    }

    #region Metadata

    public class ElectricalStandardsDivisionOrZoneSetMeta
    {
    }

    #endregion
}
