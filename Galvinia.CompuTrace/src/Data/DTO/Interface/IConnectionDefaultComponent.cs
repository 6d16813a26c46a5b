/*
 * Contract for a row linking a connection to a default component by Guid. It has its own Guid key,
 * the connection entity and a list of default components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionDefaultComponent : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
        [Required]
        Guid DefaultComponentID { get; set; }
        [Required]
        Guid ConnectionDefaultComponentID { get; set; }

        Connection Connection { get; set; }
        List<DefaultComponent> DefaultComponents { get; set; }
    }
}
