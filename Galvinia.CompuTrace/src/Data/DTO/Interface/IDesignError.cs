/*
 * Contract for a design error lookup with a name, a description and optional developer notes, plus
 * the circuits, connections, segments and suggested solution entries that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignError : INullableGuid
    {
        [Required]
        int DesignErrorID { get; set; }
        [Required, MaxLength(100)]
        string ErrorName { get; set; }
        [Required, MaxLength(100)]
        string ErrorDescription { get; set; }
        /// <summary>
        /// The only string here not marked [Required]; it allows up to 2000 characters.
        /// </summary>
        [MaxLength(2000)]
        string DeveloperNotes { get; set; }

        List<DesignCircuit> DesignCircuits { get; set; }
        List<DesignConnection> DesignConnections { get; set; }
        List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
        List<DesignSegment> DesignSegments { get; set; }
    }
}
