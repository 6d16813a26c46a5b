/*
 * Describes a compatibility entry: an integer key, an entry type key and a name of up to 50
 * characters. It also has lists of the compatibilities, the cable, catalog part, local control
 * group and voltage entries, and the components related to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityEntry : INullableGuid
    {
        [Required]
        int CompatibilityEntryID { get; set; }

        [Required]
        int EntryTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string EntryName { get; set; }


        List<Compatibility> Compatibilities { get; set; }

        List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

        List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; }

        List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; }

        List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }

        List<Component> Components { get; set; }
    }
}
