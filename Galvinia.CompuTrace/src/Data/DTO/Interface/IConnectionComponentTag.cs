/*
 * Contract for one tag string on a connection component, with a required tag number and an
 * optional component type plus its navigation entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionComponentTag : INullableGuid
    {
        [Required]
        Guid ConnectionComponentTagID { get; set; }
        [Required]
        Guid ConnectionComponentID { get; set; }
        [Required, MaxLength(100)]
        string Tag { get; set; }
        [Required]
        int TagNumber { get; set; }
        int? ComponentTypeID { get; set; }

        ComponentType ComponentType { get; set; }
    }
}
