/*
 * Per project, pairs a parent catalog part ID with a required catalog part ID. It adds an integer
 * Numerator/Denominator pair and a RoundUp flag, with a Project navigation.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IProjectCatalogPartExtraRequirement : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectCatalogPartExtraRequirementID { get; set; }

        [Required]
        Guid ParentCatalogPartID { get; set; }

        [Required]
        Guid RequiredCatalogPartID { get; set; }

        [Required]
        int Numerator { get; set; }

        /// <summary>
        /// Any int passes validation, including zero.
        /// </summary>
        [Required]
        int Denominator { get; set; }

        [Required]
        bool RoundUp { get; set; }

        [Required]
        Guid ProjectID { get; set; }

        #endregion

        #region Navigation Properties
        Project Project { get; set; }

        #endregion

    }
}
