/*
 * Describes a compatibility type with an integer key, a name and an ExcelSheetName of up to 50
 * characters each, plus the compatibilities of that type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityType : INullableGuid
    {
        [Required]
        int CompatibilityTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string CompatibilityTypeName { get; set; }

        [Required]
        [MaxLength(50)]
        string ExcelSheetName { get; set; }

        
                List<Compatibility> Compatibilities { get; set; }
    }
}
