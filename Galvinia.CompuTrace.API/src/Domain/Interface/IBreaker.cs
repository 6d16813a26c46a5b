/*
 * Defines a circuit breaker in a panel: panel name and ID, breaker number, space number, optional
 * phase type and control point, plus ID, ParentID and Name. It points to its Panel and PanelOwner.
 * It also lists the design circuit, design heater-set and external-load circuit breakers that
 * refer to it. The electrical circuit breaker entity and the validation result are left out of
 * JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IBreaker
    {
		string  PanelName { get; set; }

		int ? BreakerPhaseTypeID { get; set; }

		int ? SpaceNumber { get; set; }

		System.Guid  PanelID { get; set; }

		System.Guid  BreakerID { get; set; }

		string  BreakerNumber { get; set; }

		string  ControlPoint { get; set; }

		System.Guid  ID { get; set; }

		System.Guid  ParentID { get; set; }

		string  Name { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		[JsonIgnore]
		IElectricalCircuitBreakerEntity ElectricalCircuitBreaker { get; set; }

		Panel Panel { get; set; }

		PanelOwner PanelOwner { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

		List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }

		List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }

		List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

}
}
