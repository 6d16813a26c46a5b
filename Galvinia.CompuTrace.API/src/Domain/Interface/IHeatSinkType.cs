/*
 * Describes a heat sink type lookup row: an integer key, a name, a flag for whether heat-loss
 * calculation is supported, the common state members and an e_HeatSinkType EnumValue.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IHeatSinkType
    {
        int HeatSinkTypeID { get; set; }
        string HeatSinkTypeName { get; set; }
        bool IsHeatLossCalculationSupported { get; set; }
        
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
        /// IHeatSinkListItem classifies its entries by this same e_HeatSinkType enum rather than by
        /// the integer key.
        /// </summary>
        e_HeatSinkType EnumValue
        {
            get;
            set;
        }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
