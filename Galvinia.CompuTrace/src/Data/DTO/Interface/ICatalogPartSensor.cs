/*
 * Holds a catalog part's sensor details: optional minimum and maximum control temperatures in both
 * F and C, and the list of its control group compatibility records.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartSensor : INullableGuid
    {
        [Required]
        int CatalogPartID { get; set; }

        int? MinControlTempF { get; set; }

        int? MinControlTempC { get; set; }

        int? MaxControlTempF { get; set; }

        int? MaxControlTempC { get; set; }



        List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
    }
}
