/*
 * Contract linking a connection to a default MIQ specification by Guid. It exposes that single
 * specification entity, a list of specifications and the connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionDefaultMIQSpecification : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
        [Required]
        Guid DefaultMIQSpecificationID { get; set; }

        DefaultMIQSpecification DefaultMIQSpecification { get; set; }
        Connection Connection { get; set; }
        List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
    }
}
