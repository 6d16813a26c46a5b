/*
 * Declares a process fluid with an int UnitID and a Unit object, names and a description. Physical
 * data comes as nullable melting and boiling points, heat of fusion and vaporization and max
 * temperature, and non-nullable density and specific heat. Imperial copies of most of these are
 * included. Ownership data is a JsonIgnore-marked IOwner, a ProcessFluidOwner, nullable parent and
 * project IDs, and promoted and read-only flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IProcessFluid
    {
        int UnitID
        { get; set; }

        Guid ProcessFluidID
        { get; set; }

        string ProcessFluidName
        { get; set; }

        string DisplayName
        { get; set; }

        string Description
        { get; set; }

        /// <summary>
        /// Nullable like the other phase-change values, while Density and SpecificHeat always hold
        /// a value.
        /// </summary>
        double? MeltingPoint
        { get; set; }

        double Density
        { get; set; }

        double SpecificHeat
        { get; set; }

        double? HeatOfFusion
        { get; set; }

        double? HeatOfVaporization
        { get; set; }

        double? BoilingPoint
        { get; set; }

        double? MaxTemp
        { get; set; }

        bool UserDefined
        { get; set; }

        System.DateTime LastModified
        { get; set; }

        [JsonIgnore]
        IOwner Owner
        {get; set;}

        Guid? ParentID
        { get; set; }

        bool Promoted
        { get; set; }

        Guid? ProjectID
        { get; set; }

        Guid ID
        { get; set; }

        Guid Key
        { get; set; }

        string Name
        { get; set; }

        string ProjectName
        { get; set; }

        bool ReadOnly
        { get; set; }

        /// <summary>
        /// Separate bools beside the nullable points; the contract does not tie a false flag to a
        /// null point value.
        /// </summary>
        bool IsMeltingPointApplicable
        { get; set; }

        bool IsBoilingPointApplicable
        { get; set; }

        /// <summary>
        /// Imperial copies mirror nullability: density and specific heat are non-nullable, the rest
        /// nullable; each is settable apart from its base value.
        /// </summary>
        double DensityImperial
        { get; set; }

        double? MeltingPointImperial
        { get; set; }

        double? BoilingPointImperial
        { get; set; }

        double SpecificHeatImperial
        { get; set; }

        double? HeatOfFusionImperial
        { get; set; }

        double? HeatOfVaporizationImperial
        { get; set; }

        Guid InstanceID
        { get; set; }

        bool IsNew
        { get; set; }

        bool IsSelfDirty
        { get; set; }

        bool IsDirty
        { get; set; }

        bool PropertyChangeEventsEnabled
        { get; set; }

        bool IsDeleted
        { get; set; }

        Guid CorrelationID
        { get; set; }

        bool IsReference
        { get; set; }

        bool IsReferenceDto
        { get; set; }

        ProcessFluidOwner ProcessFluidOwner
        {get; set;}

        Unit Unit
        {get; set;}

        [JsonIgnore]
        IValidationResult LastValidationResult
        { get; set; }

    }
}
