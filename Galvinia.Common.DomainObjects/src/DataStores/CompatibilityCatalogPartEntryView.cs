/*
 * Holds a catalog part ID and a compatibility entry ID, settable only within the class.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    public class CompatibilityCatalogPartEntryView
    {
        public int CatalogPartID { get; private set; }
        public int CompatibilityEntryID { get; private set; }
    }
}
