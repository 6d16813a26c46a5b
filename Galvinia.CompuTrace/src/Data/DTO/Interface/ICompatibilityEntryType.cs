/*
 * Describes a compatibility entry type with an integer key, a name of up to 50 characters and the
 * entries of that type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityEntryType : INullableGuid
    {
        [Required]
        int CompatibilityEntryTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string EntryTypeName { get; set; }

        
                List<CompatibilityEntry> CompatibilityEntries { get; set; }
    }
}
