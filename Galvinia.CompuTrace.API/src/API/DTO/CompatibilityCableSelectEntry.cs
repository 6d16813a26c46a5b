/*
 * Holds one cable selection within a compatibility entry for the API: its own key, the entry key,
 * a catalog part key and nested part, and a cable key. Copy and Map(source) fill this instance
 * from the domain object and return it, or null for a null source. Map() writes the four keys to a
 * new domain object, hands it to the base class, then maps the nested catalog part. ID and
 * InstanceID are not written back.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityCableSelectEntry : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICompatibilityCableSelectEntry
    {
        /// <summary>
        /// Uses CopyTypeIDValue first, then six scalar assignments and the nested part.
        /// </summary>
        public CompatibilityCableSelectEntry Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CompatibilityCableSelectEntryID = source.CompatibilityCableSelectEntryID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.CatalogPartID = source.CatalogPartID;
            this.CableID = source.CableID;
            // The nested part and CatalogPartID are each taken from the source, so they match only
            // if the source's do.
            this.CatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            return this;
        }

        public CompatibilityCableSelectEntry()
        {

        }

        /// <summary>
        /// Same fill as Copy but begins with AddTypeIDValue.
        /// </summary>
        public CompatibilityCableSelectEntry Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CompatibilityCableSelectEntryID = source.CompatibilityCableSelectEntryID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.CatalogPartID = source.CatalogPartID;
            this.CableID = source.CableID;
            this.CatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            return this;
        }

        /// <summary>
        /// Builds a new object every time. It sets CableID, CatalogPartID, the entry's own key and
        /// CompatibilityEntryID, in that order, before the base call.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry targetCompatibilityCableSelectEntry =
                new Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry();
            targetCompatibilityCableSelectEntry.CableID = this.CableID;
            targetCompatibilityCableSelectEntry.CatalogPartID = this.CatalogPartID;
            targetCompatibilityCableSelectEntry.CompatibilityCableSelectEntryID = this.CompatibilityCableSelectEntryID;
            targetCompatibilityCableSelectEntry.CompatibilityEntryID = this.CompatibilityEntryID;
            base.AddTargetToInstanceRepository<CompatibilityCableSelectEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry>(targetCompatibilityCableSelectEntry);
            // The catalog part is mapped after the base call; CatalogPartID above is not derived
            // from it.
            targetCompatibilityCableSelectEntry.CatalogPart = this.MapIfNotNull<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(this.CatalogPart);
            targetCompatibilityCableSelectEntry.LastValidationResult = this.LastValidationResult;

            return targetCompatibilityCableSelectEntry;
        }

        /*! Begin underlying properties */

        public int ID
        {
            get;
            set;
        }

        public System.Guid InstanceID
        {
            get;
            set;
        }

        public override bool IsNew
        {
            get;
            set;
        }

        public override bool IsSelfDirty
        {
            get;
            set;
        }

        public override bool IsDirty
        {
            get;
            set;
        }

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

        public override bool IsDeleted
        {
            get;
            set;
        }

        public System.Guid CorrelationID
        {
            get;
            set;
        }

        public bool IsReference
        {
            get;
            set;
        }

        public bool IsReferenceDto
        {
            get;
            set;
        }
        /// <summary>
        /// JsonIgnore keeps this out of Newtonsoft.Json, and only Map() reads it.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /// <summary>
        /// Separate from ID. Map() writes this key and leaves ID behind.
        /// </summary>
        public int CompatibilityCableSelectEntryID
        {
            get;
            set;
        }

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

        public CatalogPart CatalogPart
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int key copied both ways, with no nested cable object alongside it.
        /// </summary>
        public int CableID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
