/*
 * Carries a quick disconnect record, an ID with a type string and a description string, between
 * the shared data object and this API class. Copy and Map(source) load this instance from a data
 * object and return it. They differ only in whether the base records the type ID through
 * CopyTypeIDValue or AddTypeIDValue. Map() goes the other way, creating a new data object from the
 * ID and both strings, registering it with the instance repository and then setting its last
 * validation result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class MIQQuickDisconnect : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IMIQQuickDisconnect
	{
		/// <summary>
		/// A null source yields null and changes nothing, so a chained call such as new
		/// MIQQuickDisconnect().Copy(x) can return null.
		/// </summary>
		public MIQQuickDisconnect Copy(Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect source)
		{
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			MIQQuickDisconnectID = source.MIQQuickDisconnectID;
			QuickDisconnectType = source.QuickDisconnectType;
			// The description property is QuickDisconnectionDescription on both sides, unlike the
			// QuickDisconnect prefix of the other members; both ends must keep that exact name for
			// these assignments to compile.
			QuickDisconnectionDescription = source.QuickDisconnectionDescription;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		public MIQQuickDisconnect() : base()
		{
		}
		
		public MIQQuickDisconnect Map(Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect source)
		{
			if(source == null)
			   return null;
			   
			base.AddTypeIDValue(source);

			MIQQuickDisconnectID = source.MIQQuickDisconnectID;
			QuickDisconnectType = source.QuickDisconnectType;
			QuickDisconnectionDescription = source.QuickDisconnectionDescription;
			ID = source.ID;
			InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// The new data object receives only MIQQuickDisconnectID, QuickDisconnectType and
		/// QuickDisconnectionDescription; ID and InstanceID are not set on it.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect target = new Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect();
			target.MIQQuickDisconnectID = this.MIQQuickDisconnectID;
			target.QuickDisconnectionDescription = this.QuickDisconnectionDescription;
			target.QuickDisconnectType = this.QuickDisconnectType;
			
			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<MIQQuickDisconnect, Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int MIQQuickDisconnectID { get; set; }
		public string QuickDisconnectType { get; set; }
		public string QuickDisconnectionDescription { get; set; }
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
		/// Excluded from Json.NET serialization, so only an instance kept in memory carries a
		/// validation result into Map().
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		/// <summary>
		/// None of these three collections is filled or read by Copy or by either Map overload.
		/// </summary>
		public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQQuickDisconnectID { get; set; }
		public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQQuickDisconnectID { get; set; }
		public List<MIQCircuitOverride> MIQCircuitOverrides_MIQQuickDisconnectID { get; set; }
	}
}
