/*
 * Contract for a component record: integer keys, a parallel-configuration flag, capacity counts
 * validated through DataAnnotations attributes, and links to its catalog parts as data model
 * entities.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IComponent : INullableGuid
    {
        [Required]
        int ComponentID { get; set; }
        [Required]
        bool IsParallelConfiguration { get; set; }
        [Required]
        int CompatibilityEntryID { get; set; }
        [Required]
        int ComponentTypeID { get; set; }
        [Required]
        int PETK { get; set; }
        [Required]
        int SCTK { get; set; }
        [Required]
        int ET { get; set; }
        [Required]
        int MaxCableConnections { get; set; }
        /// <summary>
        /// Nullable, so unlike the required members around it, this flag may be left unset.
        /// </summary>
        bool? AreKitsPerCablePass { get; set; }

        List<ComponentCatalogPart> ComponentCatalogParts { get; set; }
    }
}
