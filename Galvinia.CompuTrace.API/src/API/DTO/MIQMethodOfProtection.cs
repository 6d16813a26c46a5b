/*
 * Transfers a method-of-protection record, an ID plus a MethodOfProtectionType string, between the
 * shared data object and this API class. Copy and Map(source) fill this instance and return it, so
 * new MIQMethodOfProtection().Map(data) creates and loads an instance in one step. Map() builds a
 * new data object from the two values, registers it with the instance repository and then attaches
 * the last validation result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class MIQMethodOfProtection : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IMIQMethodOfProtection
	{
		public MIQMethodOfProtection Copy(Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection source)
		{
			// A null source returns null before any base call runs, so this instance is left
			// untouched.
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
			MethodOfProtectionType = source.MethodOfProtectionType;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		public MIQMethodOfProtection() : base()
		{
		}
		
		public MIQMethodOfProtection Map(Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection source)
		{
			if(source == null)
			   return null;
			   
			// AddTypeIDValue here, in place of CopyTypeIDValue in Copy, is the only difference
			// between the two loading methods.
			base.AddTypeIDValue(source);

			MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
			MethodOfProtectionType = source.MethodOfProtectionType;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		public Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection target = new Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection();
			// The string is assigned as it stands, so a null or empty type passes through
			// unchanged.
			target.MethodOfProtectionType = this.MethodOfProtectionType;
			target.MIQMethodOfProtectionID = this.MIQMethodOfProtectionID;
			
			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<MIQMethodOfProtection, Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int MIQMethodOfProtectionID { get; set; }
		public string MethodOfProtectionType { get; set; }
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
		/// Json.NET does not serialize this property, so a deserialized instance hands null to
		/// Map().
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		/// <summary>
		/// Neither list is filled or read by Copy or by either Map overload.
		/// </summary>
		public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQMethodOfProtectionID { get; set; }
		public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQMethodOfProtectionID { get; set; }
	}
}
