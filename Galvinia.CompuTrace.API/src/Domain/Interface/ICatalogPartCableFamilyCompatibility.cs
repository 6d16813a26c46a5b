/*
 * Defines a link record with its own ID that joins a catalog part ID to a cable family ID, with no
 * tracking flags.
 */
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartCableFamilyCompatibility
    {
        int CatalogPartCableFamilyCompatibilityID { get; set; }
        int CatalogPartID { get; set; }
        int CableFamilyID { get; set; }
    }
}
