/*
 * Describes a circuit configuration with an integer key, a name of up to 100 characters and the
 * circuits that use it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitConfiguration : INullableGuid
    {
        [Required]
        int CircuitConfigurationID { get; set; }

        [Required]
        [MaxLength(100)]
        string CircuitConfigurationName { get; set; }

        
                List<Circuit> Circuits { get; set; }
    }
}
