/*
 * Joins a project to a default MIQ specification by their Guid keys, exposing the project and a
 * list of default specifications.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IProjectDefaultMIQSpecification : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectID { get; set; }

        [Required]
        Guid DefaultMIQSpecificationID { get; set; }

        #endregion

        #region Navigation Properties
        Project Project { get; set; }

        List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        #endregion

    }
}
