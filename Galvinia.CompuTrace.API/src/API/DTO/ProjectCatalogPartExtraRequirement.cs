/*
 * Carries one extra-part requirement between the domain layer and the API. Copy and Map(source)
 * fill this object from a domain ProjectCatalogPartExtraRequirement and return it, and Map()
 * builds a new domain object from this one. The two inbound methods set the same fields and differ
 * only in calling CopyTypeIDValue or AddTypeIDValue on the base class. Map() registers its result
 * through AddTargetToInstanceRepository before it converts the parent and required catalog parts.
 * LastValidationResult only flows outward and is left out of JSON.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectCatalogPartExtraRequirement : DomainKeyEntity, IProjectCatalogPartExtraRequirement
    {
        /// <summary>
        /// Overwrites this instance in place and returns it, so the usual call is new
        /// ProjectCatalogPartExtraRequirement().Copy(domain). With a null source it returns null
        /// and leaves this instance untouched, so a caller that chains on the result must check for
        /// null.
        /// </summary>
        public ProjectCatalogPartExtraRequirement Copy(Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);

            this.ProjectID = source.ProjectID;
            this.ProjectCatalogPartExtraRequirementID = source.ProjectCatalogPartExtraRequirementID;
            this.ParentCatalogPartID = source.ParentCatalogPartID;
            this.RequiredCatalogPartID = source.RequiredCatalogPartID;
            // Numerator and Denominator pass through as raw ints with no division or check here,
            // so a zero Denominator reaches the DTO unchanged.
            this.Numerator = source.Numerator;
            this.Denominator = source.Denominator;
            this.RoundUp = source.RoundUp;
            this.InstanceID = source.InstanceID;
            // Each navigation part is converted only when it is present. A null ParentCatalogPart
            // or RequiredCatalogPart gives null here, while the matching ID above is still copied.
            this.ParentCatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.ParentCatalogPart);
            this.RequiredCatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.RequiredCatalogPart);

            return this;
        }

        public ProjectCatalogPartExtraRequirement() { }

        /// <summary>
        /// Sets the same fields as Copy, with AddTypeIDValue in place of CopyTypeIDValue. A change
        /// to the field list must be made in both methods.
        /// </summary>
        public ProjectCatalogPartExtraRequirement Map(Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement source)
        {
            if (source == null) return null;
            AddTypeIDValue(source);
            this.ProjectID = source.ProjectID;
            this.ProjectCatalogPartExtraRequirementID = source.ProjectCatalogPartExtraRequirementID;
            this.ParentCatalogPartID = source.ParentCatalogPartID;
            this.RequiredCatalogPartID = source.RequiredCatalogPartID;
            this.Numerator = source.Numerator;
            this.Denominator = source.Denominator;
            this.RoundUp = source.RoundUp;
            this.InstanceID = source.InstanceID;
            this.ParentCatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.ParentCatalogPart);
            this.RequiredCatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.RequiredCatalogPart);
            return this;
        }

        public Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement Map()
        {
            var result = new Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement();
            result.Denominator = this.Denominator;
            result.Numerator = this.Numerator;
            result.ParentCatalogPartID = this.ParentCatalogPartID;
            result.ProjectCatalogPartExtraRequirementID = this.ProjectCatalogPartExtraRequirementID;
            result.RequiredCatalogPartID = this.RequiredCatalogPartID;
            result.RoundUp = this.RoundUp;
            // Keep this call between the scalar assignments and the MapIfNotNull calls, because
            // the nested catalog parts are mapped only after the result has been registered.
            AddTargetToInstanceRepository<ProjectCatalogPartExtraRequirement, Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement>(result);

            result.ParentCatalogPart = MapIfNotNull<SelectableCatalogPart, Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.ParentCatalogPart);
            result.RequiredCatalogPart = MapIfNotNull<SelectableCatalogPart, Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.RequiredCatalogPart);

            // The validation result is handed over by reference, not copied. Neither inbound
            // method sets it, so it is non-null here only if something set it on this DTO
            // directly.
            result.LastValidationResult = this.LastValidationResult;

            return result;
        }
        public Guid ProjectID { get; set; }
        public Guid ProjectCatalogPartExtraRequirementID { get; set; }
        public Guid ParentCatalogPartID { get; set; }
        public Guid RequiredCatalogPartID { get; set; }
        public int Numerator { get; set; }
        public int Denominator { get; set; }
        public bool RoundUp { get; set; }
        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Kept out of JSON, so a DTO deserialized from a request carries a null validation result.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        //Navigation Properties
        public SelectableCatalogPart ParentCatalogPart { get; set; }
        public SelectableCatalogPart RequiredCatalogPart { get; set; }

        public Guid SelectableCatalogPartID { get; set; }

    }
}
