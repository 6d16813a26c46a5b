/*
 * Holds the link between a compatibility entry and a catalog part as three ints, without the
 * InstanceID, state flags or validation result that the other DTOs carry. Copy and Map(source)
 * fill all three and return this, or null for a null source. Map() writes only the two foreign
 * keys to a new domain object and hands it to the base class.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityCatalogPartEntry : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICompatibilityCatalogPartEntry
    {
        /// <summary>
        /// Calls CopyTypeIDValue, then copies ID and both keys.
        /// </summary>
        public CompatibilityCatalogPartEntry Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.ID = source.ID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.CatalogPartID = source.CatalogPartID;
            return this;
        }

        public CompatibilityCatalogPartEntry()
        {

        }

        /// <summary>
        /// Same as Copy except for the initial AddTypeIDValue call.
        /// </summary>
        public CompatibilityCatalogPartEntry Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.ID = source.ID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.CatalogPartID = source.CatalogPartID;
            return this;
        }

        /// <summary>
        /// Always returns a new object. ID is not written, and no validation result is attached,
        /// because this type has none.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry targetCompatibilityCatalogPartEntry =
                new Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry();
            targetCompatibilityCatalogPartEntry.CatalogPartID = this.CatalogPartID;
            targetCompatibilityCatalogPartEntry.CompatibilityEntryID = this.CompatibilityEntryID;
            base.AddTargetToInstanceRepository<CompatibilityCatalogPartEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry>(targetCompatibilityCatalogPartEntry);

            return targetCompatibilityCatalogPartEntry;
        }

        /*! Begin underlying properties */

        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Together with CatalogPartID, this is all Map() sends back.
        /// </summary>
        public int CompatibilityEntryID
        {
            get;
            set;
        }

        public int CatalogPartID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
