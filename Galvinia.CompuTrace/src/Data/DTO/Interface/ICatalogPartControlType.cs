/*
 * Describes a control type: an integer key, a name of at most 50 characters, and lists of the
 * local control groups and component selections related to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartControlType : INullableGuid
    {
        [Required]
        int CatalogPartControlTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string ControlTypeName { get; set; }



        List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }

        List<ComponentControlTypeSelection> ComponentControlTypeSelections { get; set; }
    }
}
