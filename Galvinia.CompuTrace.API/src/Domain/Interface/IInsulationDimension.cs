/*
 * Describes one row of an insulation type's dimension table. It holds the owning type's Guid key
 * and its own key, with nominal size, thickness, and inner and outer diameters as required
 * doubles. Imperial copies of these sit beside an ActualThickness value, along with the type name,
 * a link to the InsulationType and the common state members.
 */
using System;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInsulationDimension
    {
        Guid InsulationTypeID { get; set; }
        Guid InsulationDimensionID { get; set; }
        double NominalInsulationSize { get; set; }
        double Thickness { get; set; }
        double ActualInnerDiameter { get; set; }
        double ActualOuterDiameter { get; set; }
        
        string InsulationTypeName { get; set; }
        double ThicknessImperial { get; set; }
        double ActualOuterDiameterImperial { get; set; }
        double ActualInnerDiameterImperial { get; set; }
        /// <summary>
        /// ActualThickness and ActualThicknessImperial sit beside Thickness and ThicknessImperial
        /// as independent settable values, and no relation between them is stated here.
        /// </summary>
        double ActualThicknessImperial { get; set; }
        double ActualThickness { get; set; }
        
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
        InsulationType InsulationType { get; set; }
        
        [JsonIgnore()]
   		IUserDefinableEntity ParentEntity { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
