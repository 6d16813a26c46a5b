/*
 * Pairs a compatibility entry ID with a catalog part ID copied from a
 * CompatibilityCatalogPartEntryView, with no change notification.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityCatalogPartEntry : DomainObjects.Interfaces.IKeyEntity<int>
    {
        /// <summary>
        /// A null view gives null.
        /// </summary>
        public static CompatibilityCatalogPartEntry CreateFromModel(Galvinia.Common.DomainObjects.DataStores.CompatibilityCatalogPartEntryView other)
        {
            if (other != null)
                return new CompatibilityCatalogPartEntry(other);

            return null;
        }

        public int CompatibilityEntryID;
        public int CatalogPartID;

        public CompatibilityCatalogPartEntry()
        {
        }

        public CompatibilityCatalogPartEntry(Galvinia.Common.DomainObjects.DataStores.CompatibilityCatalogPartEntryView other)
        {
            this.CatalogPartID = other.CatalogPartID;
            this.CompatibilityEntryID = other.CompatibilityEntryID;
        }

        /// <summary>
        /// ID returns CompatibilityEntryID, so several parts under the same entry report the same
        /// key.
        /// </summary>
        public int ID
        {
            get { return CompatibilityEntryID; }
        }

        public enum PropertyMembers
        {
            CatalogPartID
            , CompatibilityEntryID
        }
    }
}
