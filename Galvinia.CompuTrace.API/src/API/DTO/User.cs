/*
 * Moves a user record and its two nested references between the domain User and this API object.
 * Copy and Map(source) run the base type-ID step and copy nine scalar fields. They then assign
 * InstanceID from the source and convert ElectricalStandardsAgency and DefaultUnit into their API
 * DTO types through CreateIfNotNull. Map() copies the same nine scalars to a new domain User,
 * registers it through the base instance repository, and then maps the two nested DTOs back with
 * MapIfNotNull before attaching LastValidationResult.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// User data transfer object (dto).
	/// </summary>
	public partial class User : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IUser
	{

        /// <summary>
        /// Returns null for a null source, and otherwise this instance. InstanceID is assigned
        /// after the type-ID step, so the source's value overrides whatever that step stored.
        /// </summary>
        public User Copy(Galvinia.Common.DomainObjects.DataObjects.User source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.UserID = source.UserID;
            this.Username = source.Username;
            this.DisplayName = source.DisplayName;
            this.CreatedDate = source.CreatedDate;
            this.LastActivityDate = source.LastActivityDate;
            this.WindowsUserSecurityIdentifier = source.WindowsUserSecurityIdentifier;
            this.UserSettingsID = source.UserSettingsID;
            this.VisiTraceDefaultFilename = source.VisiTraceDefaultFilename;
            this.UserSettingsName = source.UserSettingsName;
            this.InstanceID = source.InstanceID;

            // The nested references are converted after every scalar field has been set, each
            // through the base helper with the domain type and the API DTO type as its two type
            // arguments.
            this.ElectricalStandardsAgency = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency, ElectricalStandardsAgency>(source.ElectricalStandardsAgency);
            this.DefaultUnit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.DefaultUnit);



            return this;
        }
			
		
		public User()
		{

        }

		/// <summary>
		/// Same field order as Copy; only the first step differs, with AddTypeIDValue in place of
		/// CopyTypeIDValue.
		/// </summary>
		public User Map(Galvinia.Common.DomainObjects.DataObjects.User source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.UserID = source.UserID;
			this.Username = source.Username;
			this.DisplayName = source.DisplayName;
			this.CreatedDate = source.CreatedDate;
			this.LastActivityDate = source.LastActivityDate;
			this.WindowsUserSecurityIdentifier = source.WindowsUserSecurityIdentifier;
			this.UserSettingsID = source.UserSettingsID;
			this.VisiTraceDefaultFilename = source.VisiTraceDefaultFilename;
			this.UserSettingsName = source.UserSettingsName;
			this.InstanceID = source.InstanceID;

			this.ElectricalStandardsAgency = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency, Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency>(source.ElectricalStandardsAgency);
			this.DefaultUnit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.CompuTrace.API.DTO.Unit>(source.DefaultUnit);

			return this;
		}
		

		/// <summary>
		/// Nine scalar fields are set on the new domain User; InstanceID is not among them.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.User Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.User();
			target.CreatedDate = this.CreatedDate;
			target.DisplayName = this.DisplayName;
			target.LastActivityDate = this.LastActivityDate;
			target.UserID = this.UserID;
			target.Username = this.Username;
			target.UserSettingsID = this.UserSettingsID;
			target.UserSettingsName = this.UserSettingsName;
			target.VisiTraceDefaultFilename = this.VisiTraceDefaultFilename;
			target.WindowsUserSecurityIdentifier = this.WindowsUserSecurityIdentifier;
			
			// Registration happens once the scalars are set and before DefaultUnit and
			// ElectricalStandardsAgency are attached. The nested MapIfNotNull calls therefore run
			// against a target that is already registered.
			AddTargetToInstanceRepository<User, Galvinia.Common.DomainObjects.DataObjects.User>(target);

			target.DefaultUnit = MapIfNotNull<Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(this.DefaultUnit);

			target.ElectricalStandardsAgency = MapIfNotNull<ElectricalStandardsAgency, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency>(this.ElectricalStandardsAgency);
						target.LastValidationResult = this.LastValidationResult;
			return target;
		}
		

		
		
		public System.Guid UserID { get; set; }				
		

		
		
		public string Username { get; set; }				
		

		
		
		public string DisplayName { get; set; }				
		

		
		
		public System.DateTime CreatedDate { get; set; }				
		

		
		
		public System.DateTime LastActivityDate { get; set; }				
		

		
		
		/// <summary>
		/// Carried as an opaque string in all three methods; nothing here parses or checks it.
		/// </summary>
		public string WindowsUserSecurityIdentifier { get; set; }				
		

		
		
		public int UserSettingsID { get; set; }				
		

		
		
		public string VisiTraceDefaultFilename { get; set; }				
		

		
		
		public string UserSettingsName { get; set; }				
		

        public System.Guid InstanceID
        { get; set;}

        public override bool IsNew
		{
			get;
			set;
        }

		public override bool IsSelfDirty
		{
			get;
			set;
        }

        /// <summary>
		/// Determine if the entity has been changed.
		/// </summary>
		/// <returns>true if change; otherwise false</returns>
		public override bool IsDirty
		{
			get;
			set;
        }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted
		{
			get;
			set;
        }

        public System.Guid CorrelationID
        { get; set;}

        public bool IsReference
        { get; set;}

        public bool IsReferenceDto
        { get; set;}

        /// <summary>
        /// Both nested properties are API DTO types. Copy and Map(source) fill them from domain
        /// objects, and Map() turns them back into domain objects.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency ElectricalStandardsAgency { get; set;}
        public Galvinia.CompuTrace.API.DTO.Unit DefaultUnit { get; set;}
		/// <summary>
		/// Newtonsoft.Json skips this property. Only Map() reads it, and Copy and Map(source) leave
		/// it as it is.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set;}

	}
}
