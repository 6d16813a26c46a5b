/*
 * Declares a settable row that places a catalog part in a component. It holds catalog number and
 * description text, the component's integer ID, CatalogPart and Component references, and new,
 * dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponentCatalogPart
    {
        #region [ Properties ]
        /// <summary>
        /// CatalogNumber and Description sit here beside the CatalogPart reference, so they can be
        /// set apart from it.
        /// </summary>
        string CatalogNumber { get; set; }
        string Description { get; set; }
        int ComponentID { get; set; }
        int ComponentCatalogPartID { get; set; }
        int ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.CatalogPart CatalogPart { get; set; }
        Galvinia.CompuTrace.API.DTO.Component Component { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
