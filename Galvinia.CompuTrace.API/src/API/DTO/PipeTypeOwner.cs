/*
 * Moves a record linking a pipe type to a user between the domain object and the API DTO. Copy and
 * Map(source) fill this DTO from the domain owner and return this; a null source returns null and
 * changes nothing. Both also turn the nested User and PipeType into DTOs through CreateIfNotNull.
 * Map() goes the other way, passing the two keys through a model into the domain constructor. The
 * state flag, correlation and reference properties at the end are plain auto-properties that none
 * of the three methods read or set.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;

using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface; using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
	public  class PipeTypeOwner : DomainKeyEntity, IPipeTypeOwner
	{
		public PipeTypeOwner      Copy(Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner source)        
		{
			if (source == null) { return null; }

			// Copy and Map(source) differ only in this base call. The field assignments that
			// follow are identical in both.
			base.CopyTypeIDValue(source);
			this.PipeTypeID    = source.PipeTypeID;
			this.UserID    = source.UserID;
			this.ServerRevision    = source.ServerRevision;
			this.ServerRevisionDate    = source.ServerRevisionDate;
			this.HashValue    = source.HashValue;
			this.ClientRevision    = source.ClientRevision;
			this.ID    = source.ID;
			this.OwnedEntity    = source.OwnedEntity;
			this.InstanceID    = source.InstanceID;
			// User and PipeType become their DTO counterparts. PipeType is then dropped from JSON
			// output because of its JsonIgnore attribute.
			this.User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User ,Galvinia.CompuTrace.API.DTO.User >(source.User);
			this.PipeType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeType ,Galvinia.CompuTrace.API.DTO.PipeType >(source.PipeType);
			return this;
		}

        public PipeTypeOwner()
        {
        }

        public PipeTypeOwner      Map(Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner source)        
		{
			if (source == null) { return null; }

			base.AddTypeIDValue(source);
            this.PipeTypeID    = source.PipeTypeID;
            this.UserID    = source.UserID;
            this.ServerRevision    = source.ServerRevision;
            this.ServerRevisionDate    = source.ServerRevisionDate;
            this.HashValue    = source.HashValue;
            this.ClientRevision    = source.ClientRevision;
            this.ID    = source.ID;
            this.OwnedEntity    = source.OwnedEntity;
            this.InstanceID    = source.InstanceID;
            this.User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);
            this.PipeType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeType, Galvinia.CompuTrace.API.DTO.PipeType>(source.PipeType);
                        return this;
        }

        /// <summary>
        /// Reverse mapping; the PipeTypeID and UserID links, revision and hash fields are copied before
        /// the result is registered. ID follows the PipeType, and InstanceID and OwnedEntity are not set.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner      Map()        
		{
			// The two keys are handed to the constructor inside a PipeTypeOwnerModel, rather than
			// being assigned to the result after it is created.
			var result = new Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner(new Galvinia.Common.DomainObjects.DataModels.Reference.PipeTypeOwnerModel { PipeTypeID = this.PipeTypeID, UserID = this.UserID });
				result.ClientRevision    = this.ClientRevision;
				result.HashValue    = this.HashValue;
				result.ServerRevision    = this.ServerRevision;
				result.ServerRevisionDate    = this.ServerRevisionDate;
			base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.PipeTypeOwner, Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner>(result);
                // LastValidationResult is sent back to the domain object here, although neither
                // inbound method fills it from the source.
                result.LastValidationResult = this.LastValidationResult;
                                // The nested DTOs go back through the base MapIfNotNull helper
                                // after registration. PipeType is ignored by JSON, so a DTO read
                                // from a request body hands MapIfNotNull a null PipeType.
                                result.PipeType = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.PipeType, Galvinia.Common.DomainObjects.DataObjects.PipeType >(PipeType);
                result.User = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.User, Galvinia.Common.DomainObjects.DataObjects.User >(User);
                        return result;
		}

				public Guid 	PipeTypeID
		{
			get;
			set;
		}

		public Guid 	UserID
		{
			get;
			set;
		}

		public Nullable<Guid> 	ServerRevision
		{
			get;
			set;
		}

		public Nullable<DateTime> 	ServerRevisionDate
		{
			get;
			set;
		}

		public Binary 	HashValue
		{
			get;
			set;
		}

		public Nullable<Guid> 	ClientRevision
		{
			get;
			set;
		}

		public Guid 	ID
		{
			get;
			set;
		}

		public User 	User
		{
			get;
			set;
		}

		[JsonIgnore]
        public PipeType 	PipeType
		{
			get;
			set;
		}

		[JsonIgnore]
        public IOwnedEntity 	OwnedEntity
		{
			get;
			set;
		}

		public Guid 	InstanceID
		{
			get;
			set;
		}

		/// <summary>
		/// This property is not serialized, so it only carries a value that was set in process
		/// before Map() is called.
		/// </summary>
		[JsonIgnore]
        public IValidationResult 	LastValidationResult
		{
			get;
			set;
		}

		/// <summary>
		/// These overrides replace the base entity's flags with plain storage. Nothing in this
		/// class sets them, so they stay false unless a caller assigns them.
		/// </summary>
		public override Boolean 	IsNew
		{
			get;
			set;
		}

		public override Boolean 	IsSelfDirty
		{
			get;
			set;
		}

		public override Boolean 	IsDirty
		{
			get;
			set;
		}

		public Boolean 	PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		public override Boolean 	IsDeleted
		{
			get;
			set;
		}

		public Guid 	CorrelationID
		{
			get;
			set;
		}

		public Boolean 	IsReference
		{
			get;
			set;
		}

		public Boolean 	IsReferenceDto
		{
			get;
			set;
		}
}
}
