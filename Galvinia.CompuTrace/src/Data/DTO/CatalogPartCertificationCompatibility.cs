/*
 * Holds one catalog part certification compatibility row: a required catalog part ID and
 * electrical standards class ID, plus an optional division or zone and an optional group. The copy
 * constructor fills it from any ICatalogPartCertificationCompatibility.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartCertificationCompatibility : DomainKeyEntity, ICatalogPartCertificationCompatibility
    {
        public CatalogPartCertificationCompatibility() { }

        /// <summary>
        /// A null source returns early, leaving the three required IDs at 0 and both nullable IDs
        /// null.
        /// </summary>
        public CatalogPartCertificationCompatibility(ICatalogPartCertificationCompatibility source)
        {
            if (source == null)
            {
                return;
            }

            CatalogPartCertificationCompatibilityID = source.CatalogPartCertificationCompatibilityID;
            CatalogPartID = source.CatalogPartID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
        }

        [Required]
        public virtual int CatalogPartCertificationCompatibilityID { get; set; }

        [Required]
        public virtual int CatalogPartID { get; set; }

        [Required]
        public virtual int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// Nullable, so a row may name a class without a division or zone or a group; the copy
        /// keeps null as null rather than turning it into 0.
        /// </summary>
        public virtual int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public virtual int? ElectricalStandardsGroupID { get; set; }
    }
}
