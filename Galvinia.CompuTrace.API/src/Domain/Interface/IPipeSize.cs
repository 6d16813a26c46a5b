/*
 * Declares a pipe size row tied to a pipe type by PipeTypeID. It holds nominal, inner and outer
 * diameters, plus a parallel set of imperial figures for diameters, wall thickness and
 * circumferences. It also carries a pipe type name, a metric flag, an int MaxPipeTraceRatio, the
 * PipeType object and a JsonIgnore-marked parent entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.Base;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IPipeSize
    {
        Guid PipeTypeID
        { get; set; }

        Guid PipeSizeID
        { get; set; }

        /// <summary>
        /// The three diameters here have no unit stated by the contract; the Imperial members below
        /// are separate settable values, not computed from these.
        /// </summary>
        double NominalDiameter
        { get; set; }

        double ActualInnerDiameter
        { get; set; }

        double ActualOuterDiameter
        { get; set; }

        Guid ID
        { get; set; }

        string PipeTypeName
        { get; set; }

        /// <summary>
        /// A bool beside PipeTypeName, both duplicated from the pipe type rather than read through
        /// the PipeType member.
        /// </summary>
        bool PipeMetric
        { get; set; }

        double ActualOuterCircumferenceImperial
        { get; set; }

        double ActualOuterDiameterImperial
        { get; set; }

        double ActualInnerDiameterImperial
        { get; set; }

        double NominalDiameterImperial
        { get; set; }

        double WallThicknessImperial
        { get; set; }

        double CircumferenceImperial
        { get; set; }

        /// <summary>
        /// An int, so the ratio can only be a whole number.
        /// </summary>
        int MaxPipeTraceRatio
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

        PipeType PipeType
        {get; set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ParentEntity
        { get; set; }

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
