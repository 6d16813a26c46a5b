/*
 * Describes a heat sink definition as read-write properties. It holds integer keys for its cable
 * calculation, type and unit, each with a matching linked object, plus name and description texts.
 * Flags include UserDefined, Promoted, ReadOnly, IsSupport and IsValve, and optional parent and
 * project Guids sit beside the common state members. An owner link is kept out of JSON, and a list
 * of HeatSinkPipeProperty rows gives per-pipe-size data.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IHeatSink
    {
        int HeatSinkCableCalculationID { get; set; }
        int HeatSinkTypeID { get; set; }
        int UnitID { get; set; }
        Guid HeatSinkID { get; set; }
        string HeatSinkName { get; set; }
        string DisplayName { get; set; }
        string Description { get; set; }
        bool UserDefined { get; set; }
        bool IsNotchedSupport { get; set; }
        System.DateTime LastModified { get; set; }
        string DescriptionShort { get; set; }
        /// <summary>
        /// ParentID and ProjectID are nullable, so a heat sink can stand without a parent or a
        /// project. IInsulationType declares the same ParentID, Promoted, ProjectID and ReadOnly
        /// set.
        /// </summary>
        Guid? ParentID { get; set; }
        bool Promoted { get; set; }
        Guid? ProjectID { get; set; }
        bool ReadOnly { get; set; }
        string HeatSinkTypeName { get; set; }
        bool IsSupport { get; set; }
        bool IsValve { get; set; }
        
        Guid ID { get; set; }
        Guid Key { get; set; }
        string Name { get; set; }
        string ProjectName { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        HeatSinkOwner HeatSinkOwner { get; set; }
        HeatSinkCableCalculation HeatSinkCableCalculation { get; set; }
        HeatSinkType HeatSinkType { get; set; }
        Unit Unit { get; set; }
        
        [JsonIgnore()]
   		IOwner Owner { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
        List<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID { get; set; }
    }
}
