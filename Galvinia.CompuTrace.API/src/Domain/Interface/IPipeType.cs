/*
 * Declares a pipe material type. It holds an int UnitID with a Unit object, names and a
 * description, and physical figures: density, specific heat, an int MaxTemp and thermal
 * conductivity, with imperial copies of two of them. It also has a metallic flag, a decimal
 * nominal-diameter limit and ownership data: a JsonIgnore-marked IOwner, a PipeTypeOwner, nullable
 * parent and project IDs, promoted and read-only flags. Its pipe sizes come as a list.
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
    public interface IPipeType
    {
        /// <summary>
        /// Stored beside the Unit object below; nothing in this contract keeps the ID and the
        /// object in step.
        /// </summary>
        int UnitID
        { get; set; }

        Guid PipeTypeID
        { get; set; }

        string PipeTypeName
        { get; set; }

        string DisplayName
        { get; set; }

        bool UserDefined
        { get; set; }

        string Description
        { get; set; }

        double Density
        { get; set; }

        double SpecificHeat
        { get; set; }

        /// <summary>
        /// An int, whereas IProcessFluid's MaxTemp is a nullable double, so here a value is always
        /// present and whole.
        /// </summary>
        int MaxTemp
        { get; set; }

        double ThermalConductivity
        { get; set; }

        System.DateTime LastModified
        { get; set; }

        [JsonIgnore]
        IOwner Owner
        {get; set;}

        /// <summary>
        /// Nullable, as is ProjectID, so a pipe type may have neither a parent nor a project.
        /// </summary>
        System.Guid? ParentID
        { get; set; }

        bool Promoted
        { get; set; }

        System.Guid? ProjectID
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
        /// Only density and thermal conductivity have imperial copies here; specific heat has none.
        /// </summary>
        double DensityImperial
        { get; set; }

        double ThermalConductivityImperial
        { get; set; }

        bool IsMetallic
        { get; set; }

        /// <summary>
        /// decimal, while the diameters on IPipeSize are double, so comparisons between them need a
        /// conversion.
        /// </summary>
        decimal MaxSupportedPlasticPipeNominalDiameter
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

        PipeTypeOwner PipeTypeOwner
        {get; set;}

        Unit Unit
        {get; set;}

        [JsonIgnore]
        IValidationResult LastValidationResult
        { get; set; }

        /// <summary>
        /// A concrete List of PipeSize, which may be changed in place or replaced through the
        /// setter.
        /// </summary>
        System.Collections.Generic.List<PipeSize> PipeSizes
        {get;set;}

    }
}
