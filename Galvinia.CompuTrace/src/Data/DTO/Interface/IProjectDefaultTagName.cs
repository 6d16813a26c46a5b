/*
 * Stores, per project, a tag format string of up to 200 characters for a default tag field
 * identified by an integer DefaultTagFieldID. Both the field and the project are available as
 * navigations.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IProjectDefaultTagName : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectDefaultTagNameID { get; set; }

        [Required]
        int DefaultTagFieldID { get; set; }

        [Required]
        Guid ProjectID { get; set; }

        [Required]
        [MaxLength(200)]
        string DefaultTagFormat { get; set; }

        #endregion

        #region Navigation Properties
        DefaultTagField DefaultTagField { get; set; }

        Project Project { get; set; }

        #endregion

    }
}
