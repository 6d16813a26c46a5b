/*
 * Represents one division or zone under an electrical standards class: its ID, the parent class
 * ID, a name of at most 100 characters, three flags and the ID of the division-or-zone set it
 * belongs to. It also holds the certification compatibilities and circuits listed under it. The
 * copy constructor copies the scalars from an IElectricalStandardsDivisionOrZone and hands each of
 * the four source collections, with this object's own list, to AddToList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsDivisionOrZone : DomainKeyEntity, IElectricalStandardsDivisionOrZone
    {
        public ElectricalStandardsDivisionOrZone() { }

        /// <summary>
        /// A null source returns early, so both IDs and the set ID are 0, the name is null, all
        /// three flags are false and all four lists are empty.
        /// </summary>
        public ElectricalStandardsDivisionOrZone(IElectricalStandardsDivisionOrZone source)
        {
            if (source == null)
            {
                return;
            }

            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            DivisionOrZoneName = source.DivisionOrZoneName;
            IsMIQHazardous = source.IsMIQHazardous;
            // The flags are copied one by one; nothing here stops IsDivisionOrZone1 and
            // IsDivisionOrZone2 from both being true or both being false.
            IsDivisionOrZone1 = source.IsDivisionOrZone1;
            IsDivisionOrZone2 = source.IsDivisionOrZone2;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            // The collections come straight from the source through AddToList; the constructor
            // does not look up or filter entries by their ElectricalStandardsDivisionOrZoneID.
            CableFamilyCertificationCompatibilities = AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            CatalogPartCertificationCompatibilities = AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            Circuits = AddToList(source?.Circuits, Circuits);
            ExternalLoadCircuits = AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
        }

        [Required]
        public virtual int ElectricalStandardsDivisionOrZoneID { get; set; }

        [Required]
        public virtual int ElectricalStandardsClassID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string DivisionOrZoneName { get; set; }

        [Required]
        public virtual bool IsMIQHazardous { get; set; }

        [Required]
        public virtual bool IsDivisionOrZone1 { get; set; }

        [Required]
        public virtual bool IsDivisionOrZone2 { get; set; }

        /// <summary>
        /// Here the set ID is a non-nullable int, while Compatibility stores its set ID as int?. A
        /// division or zone therefore always has a value, though 0 still passes [Required].
        /// </summary>
        [Required]
        public virtual int ElectricalStandardsDivisionOrZoneSetID { get; set; }

        public virtual List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; } = new List<CableFamilyCertificationCompatibility>();

        public virtual List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; } = new List<CatalogPartCertificationCompatibility>();

        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        public virtual List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; } = new List<ExternalLoadCircuit>();
    }
}
