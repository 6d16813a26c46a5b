/*
 * Holds a compatibility entry for the API: ID, the entry's own key, a name and an entry type key.
 * Copy and Map(source) fill all four and return this, or null for a null source. Map() writes the
 * key, name and type key to a new domain object, then hands it to the base class. It has no
 * InstanceID, flags or validation result.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityEntry : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICompatibilityEntry
    {
        /// <summary>
        /// Calls CopyTypeIDValue, then copies four members.
        /// </summary>
        public CompatibilityEntry Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.ID = source.ID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.EntryName = source.EntryName;
            this.EntryTypeID = source.EntryTypeID;
            return this;
        }

        public CompatibilityEntry()
        {

        }

        /// <summary>
        /// Differs from Copy only in calling AddTypeIDValue first.
        /// </summary>
        public CompatibilityEntry Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.ID = source.ID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.EntryName = source.EntryName;
            this.EntryTypeID = source.EntryTypeID;
            return this;
        }

        /// <summary>
        /// Never returns null. ID is not carried to the domain object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry targetCompatibilityEntry =
                new Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry();
            targetCompatibilityEntry.CompatibilityEntryID = this.CompatibilityEntryID;
            targetCompatibilityEntry.EntryName = this.EntryName;
            targetCompatibilityEntry.EntryTypeID = this.EntryTypeID;
            base.AddTargetToInstanceRepository<CompatibilityEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry>(targetCompatibilityEntry);

            return targetCompatibilityEntry;
        }

        /*! Begin underlying properties */

        public int ID
        {
            get;
            set;
        }

        public int CompatibilityEntryID
        {
            get;
            set;
        }

        public string EntryName
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int key, so an unset type arrives as 0 in Map().
        /// </summary>
        public int EntryTypeID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
