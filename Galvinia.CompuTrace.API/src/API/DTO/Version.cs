/*
 * Moves a version record between the domain Version and this API object: its ID, four number
 * parts, description and two dates. Copy and Map(source) run the base type-ID step, copy all eight
 * fields and then assign InstanceID from the source; a null source gives null. Map() copies the
 * same eight fields onto a new domain Version, registers it through the base instance repository,
 * and attaches LastValidationResult afterwards. InstanceID is the only mapped value that does not
 * go back to the domain side.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// Version data transfer object (dto).
	/// </summary>
	public partial class Version : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IVersion
	{

        /// <summary>
        /// Returns this instance, so a new DTO can be filled and used in one expression. The
        /// closing InstanceID assignment overrides the value stored by the type-ID step.
        /// </summary>
        public Version Copy(Galvinia.Common.DomainObjects.DataObjects.Version source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.VersionID = source.VersionID;
            this.MajorNumber = source.MajorNumber;
            this.MinorNumber = source.MinorNumber;
            this.BuildNumber = source.BuildNumber;
            this.RevisionNumber = source.RevisionNumber;
            this.Description = source.Description;
            this.ReleaseDate = source.ReleaseDate;
            this.InstallDate = source.InstallDate;
            this.InstanceID = source.InstanceID;



            return this;
        }
			
		
		public Version()
		{

        }

		/// <summary>
		/// Identical to Copy except that its first call is AddTypeIDValue.
		/// </summary>
		public Version Map(Galvinia.Common.DomainObjects.DataObjects.Version source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.VersionID = source.VersionID;
			this.MajorNumber = source.MajorNumber;
			this.MinorNumber = source.MinorNumber;
			this.BuildNumber = source.BuildNumber;
			this.RevisionNumber = source.RevisionNumber;
			this.Description = source.Description;
			this.ReleaseDate = source.ReleaseDate;
			this.InstallDate = source.InstallDate;
			this.InstanceID = source.InstanceID;

			return this;
		}
		

		/// <summary>
		/// All eight data fields are copied to the new domain object, but InstanceID is not.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.Version Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.Version();
			target.BuildNumber = this.BuildNumber;
			target.Description = this.Description;
			target.InstallDate = this.InstallDate;
			target.MajorNumber = this.MajorNumber;
			target.MinorNumber = this.MinorNumber;
			target.ReleaseDate = this.ReleaseDate;
			target.RevisionNumber = this.RevisionNumber;
			target.VersionID = this.VersionID;
			
			// The target is registered with its eight fields set and before LastValidationResult
			// is attached.
			AddTargetToInstanceRepository<Version, Galvinia.Common.DomainObjects.DataObjects.Version>(target);
						target.LastValidationResult = this.LastValidationResult;
			return target;
		}
		

		
		
		public int VersionID { get; set; }				
		

		
		
		/// <summary>
		/// The four number parts are carried as separate ints; nothing here combines or compares
		/// them.
		/// </summary>
		public int MajorNumber { get; set; }				
		

		
		
		public int MinorNumber { get; set; }				
		

		
		
		public int BuildNumber { get; set; }				
		

		
		
		public int RevisionNumber { get; set; }				
		

		
		
		public string Description { get; set; }				
		

		
		
		/// <summary>
		/// ReleaseDate always holds a DateTime, while InstallDate below is nullable, so a version
		/// that has not been installed can carry null through all three methods.
		/// </summary>
		public System.DateTime ReleaseDate { get; set; }				
		

		
		
		public System.Nullable<System.DateTime> InstallDate { get; set; }				
		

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
		/// Newtonsoft.Json skips this property. Map() passes it to the domain Version, and the Copy
		/// and Map(source) paths leave it as it is.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set;}

	}
}
