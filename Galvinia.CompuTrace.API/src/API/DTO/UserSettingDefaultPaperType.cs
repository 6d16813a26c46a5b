/*
 * Moves a paper-type lookup entry, an ID and a name, between the domain
 * UserSettingDefaultPaperType and this API object. Copy and Map(source) run the base type-ID step,
 * copy both fields and then take InstanceID from the source; a null source yields null. Map()
 * builds a new domain object with the ID and name, registers it through the base instance
 * repository, and then attaches LastValidationResult.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// UserSettingDefaultPaperType data transfer object (dto).
	/// </summary>
	public partial class UserSettingDefaultPaperType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IUserSettingDefaultPaperType
	{

        /// <summary>
        /// Returns this instance after filling it. InstanceID is assigned last, so the source's
        /// value replaces whatever the type-ID step stored.
        /// </summary>
        public UserSettingDefaultPaperType Copy(Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
            this.UserSettingDefaultPaperTypeName = source.UserSettingDefaultPaperTypeName;
            this.InstanceID = source.InstanceID;



            return this;
        }
			
		
		public UserSettingDefaultPaperType()
		{

        }

		/// <summary>
		/// Same steps as Copy, except that the first call is AddTypeIDValue.
		/// </summary>
		public UserSettingDefaultPaperType Map(Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
			this.UserSettingDefaultPaperTypeName = source.UserSettingDefaultPaperTypeName;
			this.InstanceID = source.InstanceID;

			return this;
		}
		

		/// <summary>
		/// Only the ID and name are set on the new domain object. InstanceID is not carried across.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType();
			target.UserSettingDefaultPaperTypeID = this.UserSettingDefaultPaperTypeID;
			target.UserSettingDefaultPaperTypeName = this.UserSettingDefaultPaperTypeName;
			
			// Registration comes after both fields are set and before LastValidationResult is
			// attached.
			AddTargetToInstanceRepository<UserSettingDefaultPaperType, Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType>(target);
						target.LastValidationResult = this.LastValidationResult;
			return target;
		}
		

		
		
		/// <summary>
		/// Referenced from UserSetting, whose own UserSettingDefaultPaperTypeID is passed to the
		/// domain model in its Map().
		/// </summary>
		public int UserSettingDefaultPaperTypeID { get; set; }				
		

		
		
		public string UserSettingDefaultPaperTypeName { get; set; }				
		

        public System.Guid InstanceID
        { get; set;}

        /// <summary>
        /// These overrides are plain stored flags. No mapping method in this class sets them, so
        /// they default to false.
        /// </summary>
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
		/// Newtonsoft.Json excludes this property. Only Map() forwards it to the domain object.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set;}

	}
}
