/*
 * Defines the API contract for an aluminum tape record: its key, name, tape width and
 * program-select flag. It also carries the shared identity and change-state flags, an
 * e_AluminumTape enum value, and a validation result kept out of JSON.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IAluminumTape
    {
		int  AluminumTapeID { get; set; }

		string  AluminumTapeName { get; set; }

		int  TapeWidth { get; set; }

		bool  ProgramSelect { get; set; }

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

		e_AluminumTape EnumValue { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

}
}
