/*
 * Contract for a component type with a short configuration string, a name and a description, plus
 * the components and connection component tags that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IComponentType : INullableGuid
    {
        [Required]
        int ComponentTypeID { get; set; }
        [Required, MaxLength(10)]
        string ComponentConfiguration { get; set; }
        /// <summary>
        /// Nullable, so a type may leave this count unset.
        /// </summary>
        int? CableConnectionsPerCablePass { get; set; }
        [Required, MaxLength(100)]
        string ComponentTypeName { get; set; }
        [Required, MaxLength(100)]
        string ComponentTypeDescription { get; set; }

        List<Component> Components { get; set; }
        List<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
