/*
 * Holds an image with a name of up to 50 characters and its data as a string with no length
 * attribute, plus the catalog parts and control groups related to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartImage : INullableGuid
    {
        [Required]
        int CatalogPartImageID { get; set; }

        [Required]
        [MaxLength(50)]
        string ImageName { get; set; }

        string ImageData { get; set; }



        List<CatalogPart> CatalogParts { get; set; }

        List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
    }
}
