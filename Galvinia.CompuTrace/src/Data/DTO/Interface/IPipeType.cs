/*
 * Describes a pipe type with its thermal properties (density, specific heat, maximum temperature,
 * thermal conductivity) in the unit system named by UnitID, plus flags and optional parent and
 * project links. It lists its sizes, owner rows, segments and segment-project links.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IPipeType : INullableGuid
    {
        #region Attributes
        [Required]
        Guid PipeTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        string PipeTypeName { get; set; }

        [Required]
        bool UserDefined { get; set; }

        [Required]
        [MaxLength(100)]
        string Description { get; set; }

        [Required]
        double Density { get; set; }

        [Required]
        double SpecificHeat { get; set; }

        [Required]
        int MaxTemp { get; set; }

        [Required]
        double ThermalConductivity { get; set; }

        [Required]
        DateTime LastModified { get; set; }

        [Required]
        int UnitID { get; set; }

        [MaxLength(200)]
        string DisplayName { get; set; }

        /// <summary>
        /// Optional link to another pipe type by Guid; null means the type has no parent.
        /// </summary>
        Guid? ParentPipeTypeID { get; set; }

        [Required]
        bool Promoted { get; set; }

        /// <summary>
        /// Nullable, so a pipe type need not be tied to a project.
        /// </summary>
        Guid? ProjectID { get; set; }

        #endregion

        #region Navigation Properties
        List<PipeSize> PipeSizes { get; set; }

        List<PipeTypeOwner> PipeTypeOwners { get; set; }

        List<Segment> Segments { get; set; }

        List<SegmentProjectPipeType> SegmentProjectPipeTypes { get; set; }
        #endregion

    }
}
