/*
 * Links a catalog part local control group to a compatibility entry by their IDs, copied from the
 * reference model into public fields with no change notification.
 */
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityLocalControlGroupEntry : IKeyEntity<int>
    {
        public static CompatibilityLocalControlGroupEntry CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityLocalControlGroupEntryModel other)
        {
            if (other != null)
                return new CompatibilityLocalControlGroupEntry(other);

            return null;
        }

        public int CatalogPartLocalControlGroupID;
        public int CompatibilityEntryID;

        public CompatibilityLocalControlGroupEntry()
        {

        }

        /// <summary>
        /// Chains to the empty parameterless constructor, then copies both IDs; a null model throws
        /// here, while CreateFromModel maps null to null.
        /// </summary>
        public CompatibilityLocalControlGroupEntry(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityLocalControlGroupEntryModel other) : this()
        {
            this.CatalogPartLocalControlGroupID = other.CatalogPartLocalControlGroupID;
            this.CompatibilityEntryID = other.CompatibilityEntryID;
        }

        /// <summary>
        /// Keyed by CompatibilityEntryID, so groups sharing an entry share an ID value.
        /// </summary>
        public int ID
        {
            get { return this.CompatibilityEntryID; }
        }

        public enum PropertyMembers
        {
            CatalogPartLocalControlGroupID
            , CompatibilityEntryID
        }
    }
}
