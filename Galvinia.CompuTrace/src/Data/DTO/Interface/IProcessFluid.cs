/*
 * Describes a process fluid with required density and specific heat, optional phase-change data
 * (melting and boiling points, heats of fusion and vaporization) and an optional maximum
 * temperature, in the units named by UnitID. It links to a project, the circuits using it and its
 * owner rows.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IProcessFluid : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProcessFluidID { get; set; }

        [Required]
        [MaxLength(100)]
        string ProcessFluidName { get; set; }

        [MaxLength(100)]
        string Description { get; set; }

        /// <summary>
        /// The optional physical values are nullable doubles, so an unknown value stays null
        /// instead of reading as zero.
        /// </summary>
        double? MeltingPoint { get; set; }

        [Required]
        double Density { get; set; }

        [Required]
        double SpecificHeat { get; set; }

        double? HeatOfFusion { get; set; }

        double? HeatOfVaporization { get; set; }

        double? BoilingPoint { get; set; }

        double? MaxTemp { get; set; }

        [Required]
        bool UserDefined { get; set; }

        [Required]
        DateTime LastModified { get; set; }

        [Required]
        int UnitID { get; set; }

        [MaxLength(200)]
        string DisplayName { get; set; }

        Guid? ParentProcessFluidID { get; set; }

        [Required]
        bool Promoted { get; set; }

        Guid? ProjectID { get; set; }

        #endregion

        #region Navigation Properties
        Unit Unit { get; set; }

        Project Project { get; set; }

        List<Circuit> Circuits { get; set; }

        List<ProcessFluidOwner> ProcessFluidOwners { get; set; }

        #endregion

    }
}
