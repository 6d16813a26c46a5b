/*
 * Contract for a default tag field with a name of up to 200 characters, optionally tied to a
 * component type and a component field, plus the project tag names that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDefaultTagField : INullableGuid
    {
        [Required]
        int DefaultTagFieldID { get; set; }
        [Required, MaxLength(200)]
        string DefaultTagFieldName { get; set; }
        int? ComponentTypeID { get; set; }
        int? ComponentFieldID { get; set; }

        List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
    }
}
