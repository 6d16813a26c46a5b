/*
 * Describes a catalog part offered for selection against one component field, with catalog and
 * part numbers, descriptions and their resource keys, sensor flags and an optional owning project.
 * Beside the scalar keys it exposes DTO objects for the catalog part, project, field, local
 * control group and four component roles, plus the shared IsNew, IsDirty and IsDeleted state
 * flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ISelectableCatalogPart
    {
        int ComponentFieldID { get; set; }
        string DescriptionResourceKey { get; set; }
        string DescriptionShortResourceKey { get; set; }
        /// <summary>
        /// Nullable, so a part may belong to no project; the interface does not require the Project
        /// object below to match this ID.
        /// </summary>
        Nullable<System.Guid> ProjectID { get; set; }
        bool IsSensorRequired { get; set; }
        bool IsSensorApplicable { get; set; }
        string DisplayValue { get; set; }
        string ComponentFieldName { get; set; }
        System.Guid SelectableCatalogPartID { get; set; }
        string Description { get; set; }
        string DescriptionShort { get; set; }
        string CatalogNumber { get; set; }
        string PartNumber { get; set; }
        string SelectableCatalogPartDisplayName { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; }
        Galvinia.CompuTrace.API.DTO.Component EndComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.Component PowerComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.Component SpliceComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.Component TeeComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.ComponentField ComponentField { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPart CatalogPart { get; set; }
        Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
        /// <summary>
        /// Fully qualified because this file has no using for Newtonsoft.Json; the attribute still
        /// keeps the last validation result out of JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
