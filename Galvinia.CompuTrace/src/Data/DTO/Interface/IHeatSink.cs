/*
 * Contract for a heat sink definition: name, descriptions, type, cable-calculation and unit
 * references, flags, a timestamp, optional parent and project links, and its owner and
 * pipe-property lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IHeatSink : INullableGuid
    {
        [Required]
        Guid HeatSinkID { get; set; }
        [Required]
        [MaxLength(100)]
        String HeatSinkName { get; set; }
        [Required]
        [MaxLength(100)]
        String Description { get; set; }
        [Required]
        Boolean UserDefined { get; set; }
        [Required]
        Int32 HeatSinkTypeID { get; set; }
        [Required]
        Int32 HeatSinkCableCalculationID { get; set; }
        [Required]
        Boolean IsNotchedSupport { get; set; }
        [Required]
        DateTime LastModified { get; set; }
        [Required]
        Int32 UnitID { get; set; }
        /// <summary>
        /// The short description is capped at 29 characters and may be null, unlike Description,
        /// which is required and capped at 100.
        /// </summary>
        [MaxLength(29)]
        String DescriptionShort { get; set; }
        [MaxLength(200)]
        String DisplayName { get; set; }
        /// <summary>
        /// ParentHeatSinkID and ProjectID are both nullable, so a heat sink passes validation with
        /// no parent and no project.
        /// </summary>
        Guid? ParentHeatSinkID { get; set; }
        [Required]
        Boolean Promoted { get; set; }
        Guid? ProjectID { get; set; }
        HeatSinkType HeatSinkType { get; set; }
        HeatSinkCableCalculation HeatSinkCableCalculation { get; set; }
        Unit Unit { get; set; }
        Project Project { get; set; }
        List<HeatSinkOwner> HeatSinkOwners { get; set; }
        List<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
    }
}
