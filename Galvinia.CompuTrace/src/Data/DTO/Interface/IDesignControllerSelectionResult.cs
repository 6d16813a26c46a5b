/*
 * Contract for a controller selection result with a description of up to 100 characters, listing
 * the connection components that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignControllerSelectionResult : INullableGuid
    {
        [Required]
        int DesignControllerSelectionResultID { get; set; }
        [Required, MaxLength(100)]
        string ResultDescription { get; set; }

        List<ConnectionComponent> ConnectionComponents { get; set; }
    }
}
