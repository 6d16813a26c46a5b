/*
 * Defines the contract for an analysis type. It has flags for heat-up, cool-down, either of the
 * two, and double-layer insulation, plus a key, a name and an active state. It also carries the
 * common identity and change-state members, an e_AnalysisType value and a validation result
 * excluded from JSON.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IAnalysisType
    {
		bool  IsHeatUpOrCoolDown { get; set; }

		bool  IsHeatUp { get; set; }

		bool  IsCoolDown { get; set; }

		bool  IsDoubleLayerInsulation { get; set; }

		int  AnalysisTypeID { get; set; }

		string  AnalysisTypeName { get; set; }

		bool  IsActive { get; set; }

		int  ID { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		e_AnalysisType EnumValue { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

}
}
