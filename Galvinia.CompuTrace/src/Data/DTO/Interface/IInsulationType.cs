/*
 * Contract for an insulation type definition: name, description, temperature limits, a dimension
 * flag, timestamp, unit, optional parent and project links, and lists of dimensions, conductivity
 * values, owners and segments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInsulationType : INullableGuid
    {
        [Required]
        Guid InsulationTypeID { get; set; }
        [Required]
        [MaxLength(100)]
        String InsulationTypeName { get; set; }
        [Required]
        Boolean UserDefined { get; set; }
        [Required]
        [MaxLength(100)]
        String Description { get; set; }
        /// <summary>
        /// MaxTemp is required while MinTemp is nullable, so a type may have no lower limit.
        /// </summary>
        [Required]
        Int32 MaxTemp { get; set; }
        Int32? MinTemp { get; set; }
        [Required]
        Boolean UseStandardDimensions { get; set; }
        [Required]
        DateTime LastModified { get; set; }
        [Required]
        Int32 UnitID { get; set; }
        [MaxLength(200)]
        String DisplayName { get; set; }
        /// <summary>
        /// The parent and project Guids are nullable, as in IHeatSink.
        /// </summary>
        Guid? ParentInsulationTypeID { get; set; }
        [Required]
        Boolean Promoted { get; set; }
        Guid? ProjectID { get; set; }
        Unit Unit { get; set; }
        Project Project { get; set; }
        List<InsulationDimension> InsulationDimensions { get; set; }
        List<InsulationKValue> InsulationKValues { get; set; }
        List<InsulationTypeOwner> InsulationTypeOwners { get; set; }
        List<Segment> Segments { get; set; }
    }
}
