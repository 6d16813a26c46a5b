/*
 * Contract for a culture with an integer key, a name of at most 10 characters, and the projects
 * that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICulture : INullableGuid
    {
        [Required]
        int CultureID { get; set; }
        [Required, MaxLength(10)]
        string Name { get; set; }

        List<Project> Projects { get; set; }
    }
}
