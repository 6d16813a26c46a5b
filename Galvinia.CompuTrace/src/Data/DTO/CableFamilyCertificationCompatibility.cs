/*
 * Holds one cable family certification compatibility row: a required certification ID and
 * electrical standards class ID, plus an optional division or zone and an optional group. The copy
 * constructor builds this concrete DTO from any ICableFamilyCertificationCompatibility.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableFamilyCertificationCompatibility : DomainKeyEntity, ICableFamilyCertificationCompatibility
    {
        public CableFamilyCertificationCompatibility() { }

        /// <summary>
        /// A null source returns before any assignment. The three required IDs are then 0 and the
        /// two optional IDs null, the same state the parameterless constructor gives.
        /// </summary>
        public CableFamilyCertificationCompatibility(ICableFamilyCertificationCompatibility source)
        {
            if (source == null)
            {
                return;
            }

            CableFamilyCertificationCompatibilityID = source.CableFamilyCertificationCompatibilityID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
        }

        [Required]
        public virtual int CableFamilyCertificationCompatibilityID { get; set; }

        [Required]
        public virtual int CableFamilyCertificationID { get; set; }

        [Required]
        public virtual int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// Unlike the three [Required] IDs above, this ID and the group ID may be absent, and the
        /// copy carries a null through unchanged.
        /// </summary>
        public virtual int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public virtual int? ElectricalStandardsGroupID { get; set; }
    }
}
