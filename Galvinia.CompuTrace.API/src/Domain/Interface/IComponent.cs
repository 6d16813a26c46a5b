/*
 * Declares a settable component record keyed by integer and tied to a component type and a
 * compatibility entry, each by ID and DTO reference. It holds a list of catalog parts, a maximum
 * cable connection count, a parallel-configuration flag, and new, dirty, deleted and reference
 * flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponent
    {
        #region [ Properties ]
        int ComponentTypeID { get; set; }
        /// <summary>
        /// ComponentID is the only key, since no separate ID member is declared.
        /// </summary>
        int ComponentID { get; set; }
        bool IsParallelConfiguration { get; set; }
        int PETK { get; set; }
        int SCTK { get; set; }
        int ET { get; set; }
        int MaxCableConnections { get; set; }
        /// <summary>
        /// Nullable, so unlike the other flags here it may be left unset.
        /// </summary>
        System.Nullable<bool> AreKitsPerCablePass { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        int CompatibilityEntryID { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.CompatibilityEntry CompatibilityEntry { get; set; }
        Galvinia.CompuTrace.API.DTO.ComponentType ComponentType { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

        #region [ Collections ]
        /// <summary>
        /// IComponentCatalogPart declares a ComponentID and a Component reference that point back
        /// to a component.
        /// </summary>
        System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.ComponentCatalogPart> ComponentCatalogParts { get; set; }
        #endregion

    }
}
