/*
 * Describes a heat sink's data at one pipe size. PipeSize and MaxRecommendedLength are required.
 * Optional values cover heater length, total watts, equivalent pipe length, and flange, stem, fin,
 * support and notch measurements, and a Deprecated flag is included. Most measurements also have
 * Imperial and Metric variants. Each row links back to its HeatSink, and its ParentEntity and
 * validation result are left out of JSON.
 */
using System;
using Galvinia.Common.DomainObjects;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IHeatSinkPipeProperty
    {
        Guid HeatSinkID { get; set; }
        Guid HeatSinkPipePropertyID { get; set; }
        /// <summary>
        /// PipeSize and MaxRecommendedLength are plain doubles that every row must carry, while the
        /// other measurements are double? and may be null.
        /// </summary>
        double PipeSize { get; set; }
        double? HeaterLength { get; set; }
        int? TotalWatts { get; set; }
        double? EquivalentPipeLength { get; set; }
        double? FaceToFaceDimension { get; set; }
        double? FlangeDiameter { get; set; }
        double? StemDiameter { get; set; }
        double? FinThermalConductivity { get; set; }
        double? SupportLength { get; set; }
        double? SupportThickness { get; set; }
        double? NotchLength { get; set; }
        double? NotchDepth { get; set; }
        double MaxRecommendedLength { get; set; }
        bool Deprecated { get; set; }
        /// <summary>
        /// The contract gives no formula linking a base value to its Imperial and Metric variants.
        /// All of them are separately settable, so a writer who changes one must decide about the
        /// others.
        /// </summary>
        double MaxRecommendedLengthImperial { get; set; }
        double MaxRecommendedLengthMetric { get; set; }
        double? HeaterLengthImperial { get; set; }
        double? HeaterLengthMetric { get; set; }
        double? EquivalentPipeLengthImperial { get; set; }
        double? EquivalentPipeLengthMetric { get; set; }
        double? StemDiameterImperial { get; set; }
        double? StemDiameterMetric { get; set; }
        double? FlangeDiameterImperial { get; set; }
        double? FaceToFaceDimensionImperial { get; set; }
        double? FaceToFaceDimensionMetric { get; set; }
        double? FinThermalConductivityImperial { get; set; }
        double? FinThermalConductivityMetric { get; set; }
        double? SupportLengthImperial { get; set; }
        double? SupportLengthMetric { get; set; }
        double? SupportThicknessImperial { get; set; }
        double? SupportThicknessMetric { get; set; }
        double? NotchDepthImperial { get; set; }
        double? NotchDepthMetric { get; set; }
        double? NotchLengthImperial { get; set; }
        double? NotchLengthMetric { get; set; }
        
        Guid ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        HeatSink HeatSink { get; set; }
        
        /// <summary>
        /// Typed by the common IUserDefinableEntity interface and kept out of JSON.
        /// IInsulationDimension and IInsulationKValue declare ParentEntity in the same way.
        /// </summary>
        [JsonIgnore()]
   		IUserDefinableEntity ParentEntity { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
