/*
 * Contract for one entry pairing a design error with a suggested solution, with an integer order
 * and a parallel-heater flag; it holds only integer keys and no navigation.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignErrorSuggestedSolutionEntry : INullableGuid
    {
        [Required]
        int DesignErrorSuggestedSolutionEntryID { get; set; }
        [Required]
        int DesignErrorSuggestedSolutionID { get; set; }
        [Required]
        int DesignErrorID { get; set; }
        [Required]
        int Order { get; set; }
        [Required]
        bool IsParallelHeater { get; set; }
    }
}
