/*
 * Contract for a named configuration entry with a type string and an optional value; the name is
 * capped at 200 characters.
 */
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ILocalConfiguration : INullableGuid
    {
        [Required]
        [MaxLength(200)]
        String configuration_name { get; set; }
        [Required]
        String configuration_type { get; set; }
        String configuration_value { get; set; }
    }
}
