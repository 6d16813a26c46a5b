/*
 * Describes a heat sink cable calculation lookup row: an integer key and a description, the common
 * state members, and an EnumValue of type e_HeatSinkCableCalculation.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IHeatSinkCableCalculation
    {
        int HeatSinkCableCalculationID { get; set; }
        string Description { get; set; }
        
        int ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        /// <summary>
        /// EnumValue sits beside the integer HeatSinkCableCalculationID and ID as a separately
        /// settable member, and the contract does not tie their values together.
        /// </summary>
        e_HeatSinkCableCalculation EnumValue
        {
            get;
            set;
        }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
