/*
 * Moves one cold lead size record between the shared data object and this API class. Copy and
 * Map(source) load this instance from a data object and return it, and differ only in the base
 * call that records the type ID. Map() builds a new data object from IsDefault, MIQColdLeadSizeID
 * and Size, registers it with the instance repository and then hands over the last validation
 * result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class MIQColdLeadSize : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IMIQColdLeadSize
	{
		public MIQColdLeadSize Copy(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize source)
		{
			// Null in, null out: no value on this instance changes and no type ID is recorded.
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			MIQColdLeadSizeID = source.MIQColdLeadSizeID;
			Size = source.Size;
			IsDefault = source.IsDefault;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		public MIQColdLeadSize() : base()
		{
		}
		
		public MIQColdLeadSize Map(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize source)
		{
			if(source == null)
			   return null;
			   
			// This call is the one step that sets Map(source) apart from Copy; the assignments
			// that follow are the same in both.
			base.AddTypeIDValue(source);

			MIQColdLeadSizeID = source.MIQColdLeadSizeID;
			Size = source.Size;
			IsDefault = source.IsDefault;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// ID and InstanceID are read by Copy and Map(source) but are not carried onto the new data
		/// object here.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize target = new Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize();
			target.IsDefault = this.IsDefault;
			target.MIQColdLeadSizeID = this.MIQColdLeadSizeID;
			target.Size = this.Size;
			
			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<MIQColdLeadSize, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int MIQColdLeadSizeID { get; set; }
		public int Size { get; set; }
		public bool IsDefault { get; set; }
		public int ID { get; set; }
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
		/// Ignored by Json.NET, so this value survives only on an in-memory instance and is null
		/// after deserialization.
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		/// <summary>
		/// Copy and both Map overloads leave these three collections alone; they hold only what
		/// other code assigns.
		/// </summary>
		public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQColdLeadSizeID { get; set; }
		public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQColdLeadSizeID { get; set; }
		public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadSizeID { get; set; }
	}
}
