/*
 * Describes a catalog part type with an integer key, a name of up to 100 characters and the
 * catalog parts of that type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartType : INullableGuid
    {
        [Required]
        int CatalogPartTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        string CatalogPartTypeName { get; set; }



        List<CatalogPart> CatalogParts { get; set; }
    }
}
