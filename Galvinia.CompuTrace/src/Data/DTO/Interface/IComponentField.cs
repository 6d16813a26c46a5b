/*
 * Contract for a component field with an integer key and a type string of at most 50 characters,
 * plus its available components and selectable catalog parts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IComponentField : INullableGuid
    {
        [Required]
        int ComponentFieldID { get; set; }
        [Required, MaxLength(50)]
        string ComponentFieldType { get; set; }

        List<AvailableComponent> AvailableComponents { get; set; }
        List<SelectableCatalogPart> SelectableCatalogParts { get; set; }
    }
}
