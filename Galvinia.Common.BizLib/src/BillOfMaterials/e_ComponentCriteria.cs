/*
 * Criteria kinds for component lookups; CatalogPart is the only one.
 */
namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public enum e_ComponentCriteria
    {
        CatalogPart = 0
    }
}
