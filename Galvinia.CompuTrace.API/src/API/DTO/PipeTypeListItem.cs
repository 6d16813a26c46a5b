/*
 * Carries a pipe type list entry between the domain reference object and the API. Copy and
 * Map(source) fill this DTO field by field from the domain item and return this, so a new instance
 * can be filled and returned in one expression. The two differ only in the base-class call they
 * make first. Map() goes the other way: it builds a new domain item, registers it with the base
 * instance repository, and only then sets Owner and Project.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
	public  class PipeTypeListItem : DomainKeyEntity, IPipeTypeListItem
	{
		public PipeTypeListItem      Copy(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.PipeTypeListItem source)        
		{
			// A null source returns null instead of this, so a caller chaining new
			// PipeTypeListItem().Copy(x) gets null, not an empty DTO, and this DTO is left
			// untouched.
			if (source == null) { return null; }

			base.CopyTypeIDValue(source);
			this.Description    = source.Description;
			this.Details    = source.Details;
			this.DisplayName    = source.DisplayName;
			this.ID    = source.ID;
			this.Owner    = source.Owner;
			this.Recommended    = source.Recommended;
			this.ReferenceName    = source.ReferenceName;
			this.IsUpdated    = source.IsUpdated;
			this.IsCopied    = source.IsCopied;
			this.ProjectChildEntity    = source.ProjectChildEntity;
			this.CanUpdate    = source.CanUpdate;
			// The project list item becomes its DTO through the base CreateIfNotNull helper. Map()
			// later converts it back by calling Project.Map() directly.
			this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem ,Galvinia.CompuTrace.API.DTO.ProjectListItem >(source.Project);
			return this;
		}

        public PipeTypeListItem()
        {
        }

        public PipeTypeListItem      Map(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.PipeTypeListItem source)        
		{
			if (source == null) { return null; }

			base.AddTypeIDValue(source);
            this.Description    = source.Description;
            this.Details    = source.Details;
            this.DisplayName    = source.DisplayName;
            this.ID    = source.ID;
            this.Owner    = source.Owner;
            this.Recommended    = source.Recommended;
            this.ReferenceName    = source.ReferenceName;
            this.IsUpdated    = source.IsUpdated;
            this.IsCopied    = source.IsCopied;
            this.ProjectChildEntity    = source.ProjectChildEntity;
            this.CanUpdate    = source.CanUpdate;
            this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem, Galvinia.CompuTrace.API.DTO.ProjectListItem>(source.Project);
                        return this;
        }

        /// <summary>
        /// Both inbound methods copy CanUpdate in from the domain item, but it is not written back
        /// here. Changes to it on the DTO therefore do not reach the result.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.PipeTypeListItem      Map()        
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.PipeTypeListItem();
				result.Description    = this.Description;
				result.Details    = this.Details;
				result.DisplayName    = this.DisplayName;
				result.ID    = this.ID;
				result.IsCopied    = this.IsCopied;
				result.IsUpdated    = this.IsUpdated;
				result.ProjectChildEntity    = this.ProjectChildEntity;
				result.Recommended    = this.Recommended;
				result.ReferenceName    = this.ReferenceName;
			// At registration, result already holds the scalar fields above. Owner and Project are
			// still unset at this point, because they are assigned after this call.
			base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.PipeTypeListItem, Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.PipeTypeListItem>(result);
				result.Owner    = this.Owner;
                // Project is mapped from the Project DTO, or left null when none is set.
                result.Project = this.Project == null ? null : this.Project.Map();
			return result;
		}

				public string 	Description
		{
			get;
			set;
		}

		public string 	Details
		{
			get;
			set;
		}

		public string 	DisplayName
		{
			get;
			set;
		}

		public Guid 	ID
		{
			get;
			set;
		}

		/// <summary>
		/// Newtonsoft skips Owner when serializing and deserializing. A DTO built from JSON
		/// therefore has a null Owner, and Map() passes that null on to the domain item.
		/// </summary>
		[JsonIgnore]
        public IOwner 	Owner
		{
			get;
			set;
		}

		public Boolean 	Recommended
		{
			get;
			set;
		}

		public String 	ReferenceName
		{
			get;
			set;
		}

		public Boolean 	IsUpdated
		{
			get;
			set;
		}

		public Boolean 	IsCopied
		{
			get;
			set;
		}

		public Guid? 	ProjectChildEntity
		{
			get;
			set;
		}

		public Boolean 	CanUpdate
		{
			get;
			set;
		}

		public ProjectListItem 	Project
		{
			get;
			set;
		}
}
}
