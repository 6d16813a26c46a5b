/*
 * Moves a user's default settings between the domain UserSetting and this API object. Copy and
 * Map(source) run the base type-ID step, copy six scalar fields and InstanceID, then convert three
 * nested references into API DTOs with CreateIfNotNull. Map() builds the domain object from a
 * UserSettingsModel that carries the three default IDs, sets three more scalars, registers the
 * target through the base instance repository, and then attaches the nested references and
 * LastValidationResult. The order is construct, scalars, register, nested.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// UserSetting data transfer object (dto).
	/// </summary>
	public partial class UserSetting : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IUserSetting
	{

        /// <summary>
        /// Returns null for a null source, and otherwise this instance. The three ID fields are
        /// copied alongside their nested objects, so a DTO can carry both an ID and the object it
        /// names.
        /// </summary>
        public UserSetting Copy(Galvinia.Common.DomainObjects.DataObjects.UserSetting source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.DefaultElectricalStandardsAgencyId = source.DefaultElectricalStandardsAgencyId;
            this.DefaultUnitID = source.DefaultUnitID;
            this.UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
            this.UserSettingsID = source.UserSettingsID;
            this.Username = source.Username;
            this.VisiTraceDefaultFilename = source.VisiTraceDefaultFilename;
            this.InstanceID = source.InstanceID;

            // The three nested conversions come last, after InstanceID, each pairing a domain type
            // with its API DTO type.
            this.DefaultElectricalStandardsAgency = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency, ElectricalStandardsAgency>(source.DefaultElectricalStandardsAgency);
            this.DefaultUnit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.DefaultUnit);
            this.UserSettingDefaultPaperType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType, UserSettingDefaultPaperType>(source.UserSettingDefaultPaperType);



            return this;
        }
			
		
		public UserSetting()
		{

        }

		/// <summary>
		/// Matches Copy step for step, apart from AddTypeIDValue as the first call.
		/// </summary>
		public UserSetting Map(Galvinia.Common.DomainObjects.DataObjects.UserSetting source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.DefaultElectricalStandardsAgencyId = source.DefaultElectricalStandardsAgencyId;
			this.DefaultUnitID = source.DefaultUnitID;
			this.UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
			this.UserSettingsID = source.UserSettingsID;
			this.Username = source.Username;
			this.VisiTraceDefaultFilename = source.VisiTraceDefaultFilename;
			this.InstanceID = source.InstanceID;

			this.DefaultElectricalStandardsAgency = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency, Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency>(source.DefaultElectricalStandardsAgency);
			this.DefaultUnit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.CompuTrace.API.DTO.Unit>(source.DefaultUnit);
			this.UserSettingDefaultPaperType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType, Galvinia.CompuTrace.API.DTO.UserSettingDefaultPaperType>(source.UserSettingDefaultPaperType);

			return this;
		}
		

		/// <summary>
		/// Builds a domain UserSetting. Username, UserSettingsID and VisiTraceDefaultFilename
		/// are set directly. The default IDs are passed through the model constructor; a mapped
		/// nested object takes precedence over its ID.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.UserSetting Map()
		{
			// The three default IDs reach the domain object only through this model passed to the
			// constructor; they are not assigned as properties afterwards. The two nullable IDs
			// pass null through unchanged.
			var target = new Galvinia.Common.DomainObjects.DataObjects.UserSetting(new Galvinia.Common.DomainObjects.DataModels.Reference.UserSettingsModel { DefaultElectricalStandardsAgencyId = this.DefaultElectricalStandardsAgencyId, DefaultUnitID = this.DefaultUnitID, UserSettingDefaultPaperTypeID = this.UserSettingDefaultPaperTypeID });
			target.Username = this.Username;
			target.UserSettingsID = this.UserSettingsID;
			target.VisiTraceDefaultFilename = this.VisiTraceDefaultFilename;
			
			// Registration follows the scalar assignments and comes before the three nested
			// references are attached.
			AddTargetToInstanceRepository<UserSetting, Galvinia.Common.DomainObjects.DataObjects.UserSetting>(target);

			// Each nested DTO is mapped back with MapIfNotNull and assigned after construction, so
			// these assignments run after the constructor has already seen the matching ID in the
			// model.
			target.UserSettingDefaultPaperType = MapIfNotNull<UserSettingDefaultPaperType, Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType>(this.UserSettingDefaultPaperType);

			target.DefaultElectricalStandardsAgency = MapIfNotNull<ElectricalStandardsAgency, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency>(this.DefaultElectricalStandardsAgency);
			
			target.DefaultUnit = MapIfNotNull<Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(this.DefaultUnit);
						target.LastValidationResult = this.LastValidationResult;
			return target;
		}
		

		
		
		/// <summary>
		/// Nullable, unlike UserSettingDefaultPaperTypeID, so a missing default agency can be
		/// expressed as null in the model built by Map().
		/// </summary>
		public System.Nullable<int> DefaultElectricalStandardsAgencyId { get; set; }				
		

		
		
		public System.Nullable<int> DefaultUnitID { get; set; }				
		

		
		
		/// <summary>
		/// A plain int, so an unset DTO hands 0 to the model in Map() rather than null.
		/// </summary>
		public int UserSettingDefaultPaperTypeID { get; set; }				
		

		
		
		public int UserSettingsID { get; set; }				
		

		
		
		public string Username { get; set; }				
		

		
		
		public string VisiTraceDefaultFilename { get; set; }				
		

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
        /// These three DTO references pair with the three ID properties above. They are filled by
        /// Copy and Map(source) and mapped back by Map().
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency DefaultElectricalStandardsAgency { get; set;}
        public Galvinia.CompuTrace.API.DTO.Unit DefaultUnit { get; set;}
        public Galvinia.CompuTrace.API.DTO.UserSettingDefaultPaperType UserSettingDefaultPaperType { get; set;}
		/// <summary>
		/// Newtonsoft.Json excludes this property. Map() forwards it, and Copy and Map(source)
		/// ignore it.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set;}

	}
}
