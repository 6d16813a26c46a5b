/*
 * Converts a ProcessFluidOwner between its domain data object and this API DTO. Copy and
 * Map(source) fill the current DTO from a data object and return it. They differ only in the base
 * call that handles the type ID: CopyTypeIDValue in Copy, AddTypeIDValue in Map(source). Map()
 * goes the other way and builds a new data object from the DTO. The nested User and ProcessFluid
 * are converted through base helpers in both directions.
 */
namespace Galvinia.CompuTrace.API.DTO
{
	public class ProcessFluidOwner : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IProcessFluidOwner
	{
		/// <summary>
		/// Updates this instance in place and returns it, so a call can be chained. A null source
		/// returns null and leaves every property unchanged.
		/// </summary>
		public Galvinia.CompuTrace.API.DTO.ProcessFluidOwner Copy(Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner source) 
		{
			if (source == null)
			{
				return null;
			}

			base.CopyTypeIDValue(source);
			this.ProcessFluidID = source.ProcessFluidID;
			this.UserID = source.UserID;
			this.ServerRevision = source.ServerRevision;
			this.ServerRevisionDate = source.ServerRevisionDate;
			this.HashValue = source.HashValue;
			this.ClientRevision = source.ClientRevision;
			this.ID = source.ID;
			this.OwnedEntity = source.OwnedEntity;
			this.InstanceID = source.InstanceID;

			// User and ProcessFluid are converted through CreateIfNotNull from the base class. The
			// scalar fields above are assigned directly.
			this.User = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);
			this.ProcessFluid = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProcessFluid, Galvinia.CompuTrace.API.DTO.ProcessFluid>(source.ProcessFluid);
			return this;
		
		}
		public ProcessFluidOwner()
		{
		}
		/// <summary>
		/// Assigns the same fields as Copy. The only difference is AddTypeIDValue in place of
		/// CopyTypeIDValue.
		/// </summary>
		public Galvinia.CompuTrace.API.DTO.ProcessFluidOwner Map(Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner source) 
		{
			if (source == null)
			{
				return null;
			}

			base.AddTypeIDValue(source);
			this.ProcessFluidID = source.ProcessFluidID;
			this.UserID = source.UserID;
			this.ServerRevision = source.ServerRevision;
			this.ServerRevisionDate = source.ServerRevisionDate;
			this.HashValue = source.HashValue;
			this.ClientRevision = source.ClientRevision;
			this.ID = source.ID;
			this.OwnedEntity = source.OwnedEntity;
			this.InstanceID = source.InstanceID;

			this.User = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);
			this.ProcessFluid = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProcessFluid, Galvinia.CompuTrace.API.DTO.ProcessFluid>(source.ProcessFluid);
			return this;
		
		}
		
		
		/// <summary>
		/// Creates a fresh data object instead of updating an existing one. It sets only the
		/// revision fields, HashValue, LastValidationResult, ProcessFluid and User. ID,
		/// ProcessFluidID, UserID, InstanceID and OwnedEntity are not assigned here.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner();
			result.ClientRevision = this.ClientRevision;
			result.HashValue = this.HashValue;
			result.ServerRevision = this.ServerRevision;
			result.ServerRevisionDate = this.ServerRevisionDate;

			// The new result goes to the instance repository before the nested ProcessFluid and
			// User are mapped onto it.
			AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.ProcessFluidOwner, Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner>(result);
			result.LastValidationResult = this.LastValidationResult;

			result.ProcessFluid = MapIfNotNull<Galvinia.CompuTrace.API.DTO.ProcessFluid, Galvinia.Common.DomainObjects.DataObjects.ProcessFluid>(this.ProcessFluid);
			result.User = MapIfNotNull<Galvinia.CompuTrace.API.DTO.User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);
			return result;	
		}
		
		public System.Guid ProcessFluidID { get; set; }
		public System.Guid UserID { get; set; }
		public System.Nullable<System.Guid> ServerRevision { get; set; }
		public System.Nullable<System.DateTime> ServerRevisionDate { get; set; }
		
		public System.Data.Linq.Binary HashValue { get; set; }
		public System.Nullable<System.Guid> ClientRevision { get; set; }
		public System.Guid ID { get; set; }
		public System.Guid InstanceID { get; set; }
		/// <summary>
		/// These flags override members declared on the base entity type.
		/// </summary>
		public override System.Boolean IsNew { get; set; }
		public override System.Boolean IsSelfDirty { get; set; }
		public override System.Boolean IsDirty { get; set; }
		public System.Boolean PropertyChangeEventsEnabled { get; set; }
		public override System.Boolean IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		
		public System.Boolean IsReference { get; set; }
		
		public System.Boolean IsReferenceDto { get; set; }
		
		/// <summary>
		/// Unlike the properties that follow, User has no JsonIgnore, so Newtonsoft serializes it
		/// along with the DTO.
		/// </summary>
		public Galvinia.CompuTrace.API.DTO.User User { get; set; }
		
		/// <summary>
		/// Newtonsoft leaves this property, OwnedEntity and LastValidationResult out of the JSON.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.CompuTrace.API.DTO.ProcessFluid ProcessFluid { get; set; }
		
		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get; set; }
		
		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	}
	
}
