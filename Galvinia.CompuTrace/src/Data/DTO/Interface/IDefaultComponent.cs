/*
 * Contract for a reusable set of default component choices, keyed by Guid. It has optional catalog
 * part, local control and sensor references, and is shared with connections and projects through
 * link rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDefaultComponent : INullableGuid
    {
        [Required]
        Guid DefaultComponentID { get; set; }
        /// <summary>
        /// Every reference below is nullable, so a default set may leave any kind unchosen.
        /// </summary>
        int? LocalControlTypeSelectionID { get; set; }
        Guid? PowerComponentCatalogPartID { get; set; }
        Guid? SpliceComponentCatalogPartID { get; set; }
        Guid? TeeComponentCatalogPartID { get; set; }
        Guid? EndComponentCatalogPartID { get; set; }
        Guid? LocalControlID { get; set; }
        Guid? SensorID { get; set; }

        ComponentControlTypeSelection LocalControlTypeSelection { get; set; }
        List<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; }
        List<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
    }
}
