/*
 * Moves a usage marking record, an ID with a type string and a description string, between the
 * shared data object and this API class. Copy and Map(source) load this instance and return it,
 * and Map() builds a registered data object from the same three values. The class has no
 * collection properties, so unlike its sibling classes it imports no generic collections
 * namespace.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class MIQUsageMarking : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IMIQUsageMarking
	{
		/// <summary>
		/// A null source returns null at once, so no type ID is recorded and no value on this
		/// instance changes.
		/// </summary>
		public MIQUsageMarking Copy(Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking source)
		{
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			MIQUsageMarkingID = source.MIQUsageMarkingID;
			UsageMarkingType = source.UsageMarkingType;
			UsageMarkingDescription = source.UsageMarkingDescription;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		public MIQUsageMarking() : base()
		{
		}
		
		/// <summary>
		/// Same assignments as Copy; only the base call that records the type ID differs.
		/// </summary>
		public MIQUsageMarking Map(Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking source)
		{
			if(source == null)
			   return null;
			   
			base.AddTypeIDValue(source);

			MIQUsageMarkingID = source.MIQUsageMarkingID;
			UsageMarkingType = source.UsageMarkingType;
			UsageMarkingDescription = source.UsageMarkingDescription;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// Only the ID and the two strings go onto the new data object, and InstanceID and ID are
		/// not set on it.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking target = new Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking();
			target.MIQUsageMarkingID = this.MIQUsageMarkingID;
			target.UsageMarkingDescription = this.UsageMarkingDescription;
			target.UsageMarkingType = this.UsageMarkingType;
			
			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<MIQUsageMarking, Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int MIQUsageMarkingID { get; set; }
		public string UsageMarkingType { get; set; }
		public string UsageMarkingDescription { get; set; }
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
		/// Json.NET skips this property, so after deserialization it is null and Map() copies that
		/// null.
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	}
}
