/*
 * Contract for a named control type selection, optionally tied to a catalog part control type,
 * listing the connection components and default components that point at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IComponentControlTypeSelection : INullableGuid
    {
        [Required]
        int ComponentControlTypeSelectionID { get; set; }
        int? CatalogPartControlTypeID { get; set; }
        [Required, MaxLength(100)]
        string ControlTypeSelectionName { get; set; }

        List<ConnectionComponent> ConnectionComponents { get; set; }
        List<DefaultComponent> DefaultComponents { get; set; }
    }
}
