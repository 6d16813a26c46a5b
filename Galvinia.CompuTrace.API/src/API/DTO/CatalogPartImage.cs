/*
 * Converts a catalog part image between the domain data object and this API DTO, including its
 * binary image data. Copy and Map(source) read the key, name, data and InstanceID from a domain
 * object and return the DTO, or return null for a null source. Map() builds a new domain object
 * with the key, data and name and registers it through AddTargetToInstanceRepository. Unlike its
 * sibling DTOs, this type has no ID property. No method here fills the two child lists,
 * CatalogParts and CatalogPartLocalControlGroups, so they stay null unless a caller sets them.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartImage
        :Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICatalogPartImage
    {

        /// <summary>
        /// Returns this for chaining and null for a null source. Only the base-class call
        /// (CopyTypeIDValue) sets it apart from Map(source).
        /// </summary>
        public CatalogPartImage Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage source)
        {
            if (source == null)
            {
                return null;
            }
            this.CopyTypeIDValue(source);

            CatalogPartImageID = source.CatalogPartImageID;
            ImageName = source.ImageName;
            // Binary is a reference type, so the DTO and the source share the same Binary instance
            // rather than holding separate byte copies.
            ImageData = source.ImageData;
            InstanceID = source.InstanceID;
            return this;
        }
        public CatalogPartImage()
        {
        }

        /// <summary>
        /// Same assignments as Copy with AddTypeIDValue; the two bodies should stay identical apart
        /// from that call.
        /// </summary>
        public CatalogPartImage Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage source)
        {
            if (source == null)
            {
                return null;
            }
            this.AddTypeIDValue(source);


            CatalogPartImageID = source.CatalogPartImageID;
            ImageName = source.ImageName;
            ImageData = source.ImageData;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// The new domain object gets the key, data and name; InstanceID is not assigned here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage Map()
        {
            var ret = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage();

            ret.CatalogPartImageID = CatalogPartImageID;
            ret.ImageData = ImageData;
            ret.ImageName = ImageName;

            this.AddTargetToInstanceRepository<CatalogPartImage, Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage>(ret);

            ret.LastValidationResult = this.LastValidationResult;

            return ret;
        }
        public Int32 CatalogPartImageID
        {
            get;
            set;
        }
        public string ImageName
        {
            get;
            set;
        }
        /// <summary>
        /// Binary from System.Data.Linq wraps the image bytes; a null value passes through every
        /// method here unchanged.
        /// </summary>
        public System.Data.Linq.Binary ImageData
        {
            get;
            set;
        }
        public Guid InstanceID
        {
            get;
            set;
        }
        /// <summary>
        /// Overrides of base state flags as plain auto-properties; nothing in this file sets them.
        /// </summary>
        public override Boolean IsNew
        {
            get;
            set;
        }
        public override Boolean IsSelfDirty
        {
            get;
            set;
        }
        public override Boolean IsDirty
        {
            get;
            set;
        }
        public Boolean PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        public override Boolean IsDeleted
        {
            get;
            set;
        }
        public Guid CorrelationID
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
        /// Newtonsoft leaves this out of the JSON, but Map() still carries it to the domain object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }


        // list of CatalogPart objects where item.CatalogPartImageID = this.CatalogPartImageID
        // FK * . 1 relationship 
        public List<CatalogPart> CatalogParts_CatalogPartImageID
        {
            get;
            set;
        }

        // list of CatalogPartLocalControlGroup objects where item.CatalogPartImageID = this.CatalogPartImageID
        // FK * . 1 relationship 
        public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_CatalogPartImageID
        {
            get;
            set;
        }


    }
}
