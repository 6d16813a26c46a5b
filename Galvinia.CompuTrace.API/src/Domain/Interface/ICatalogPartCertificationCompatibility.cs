/*
 * Defines a link record with its own ID that joins a catalog part ID to an electrical standards
 * class ID, with no tracking flags.
 */
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartCertificationCompatibility
    {
        int CatalogPartCertificationCompatibilityID { get; set; }
        int CatalogPartID { get; set; }
        int ElectricalStandardsClassID { get; set; }
    }
}
