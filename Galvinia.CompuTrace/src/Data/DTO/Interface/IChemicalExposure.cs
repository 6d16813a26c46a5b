/*
 * Describes a chemical exposure with an integer key, a name of up to 100 characters and the
 * related connections.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IChemicalExposure : INullableGuid
    {
        [Required]
        int ChemicalExposureID { get; set; }

        [Required]
        [MaxLength(100)]
        string ChemicalExposureName { get; set; }

        
                List<Connection> Connections { get; set; }
    }
}
