/*
 * Converts one cold lead length record between the shared data-object type and this API-side
 * class, in both directions. Copy and Map(source) overwrite this instance from a data object and
 * return this, so an instance can be created, filled and passed on in one expression. The two
 * differ only in which base helper records the type ID. Map() runs the other way: it builds a
 * fresh data object from some of the values, registers it with the instance repository and then
 * attaches the last validation result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class MIQColdLeadLength : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IMIQColdLeadLength
	{
		/// <summary>
		/// A null source returns null rather than an empty instance, so new
		/// MIQColdLeadLength().Copy(x) yields null for a null x and callers must handle that.
		/// </summary>
		public MIQColdLeadLength Copy(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength source)
		{
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			MIQColdLeadLengthID = source.MIQColdLeadLengthID;
			Length = source.Length;
			IsMetric = source.IsMetric;
			IsDefault = source.IsDefault;
			ID = source.ID;
			IsStandardOption = source.IsStandardOption;
			InstanceID = source.InstanceID;
			return this;
		}

		public MIQColdLeadLength() : base()
		{
		}
		
		public MIQColdLeadLength Map(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength source)
		{
			if(source == null)
			   return null;
			   
			base.AddTypeIDValue(source);

			MIQColdLeadLengthID = source.MIQColdLeadLengthID;
			Length = source.Length;
			IsMetric = source.IsMetric;
			IsDefault = source.IsDefault;
			ID = source.ID;
			IsStandardOption = source.IsStandardOption;
			InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// Only Length, MIQColdLeadLengthID and the IsMetric, IsDefault and IsStandardOption flags
		/// go back to the data object; ID and InstanceID are not set on the target here.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength target = new Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength();
			target.IsDefault = this.IsDefault;
			target.IsMetric = this.IsMetric;
			target.IsStandardOption = this.IsStandardOption;
			target.Length = this.Length;
			target.MIQColdLeadLengthID = this.MIQColdLeadLengthID;
			
			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<MIQColdLeadLength, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int MIQColdLeadLengthID { get; set; }
		public decimal Length { get; set; }
		public bool IsMetric { get; set; }
		public bool IsDefault { get; set; }
		public int ID { get; set; }
		public bool IsStandardOption { get; set; }
		public System.Guid InstanceID { get; set; }
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
		public bool IsReferenceDto { get; set; }
		/// <summary>
		/// Json.NET skips this property, so an instance deserialized from JSON holds null here, and
		/// Map() passes that null on to the target.
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		/// <summary>
		/// Neither Copy nor either Map overload fills or reads this list.
		/// </summary>
		public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadLengthID { get; set; }
	}
}
