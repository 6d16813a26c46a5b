/*
 * Carries a process fluid list entry between the domain reference object and the API. Copy and
 * Map(source) fill the DTO from the domain item, converting Project through CreateIfNotNull, and
 * return this. A null source yields null and leaves the DTO unchanged. Map() creates a new domain
 * item and copies the scalar fields. It then registers the item with the base instance repository
 * and sets Owner and Project last.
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
	public  class ProcessFluidListItem : DomainKeyEntity, IProcessFluidListItem
	{
		public ProcessFluidListItem      Copy(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProcessFluidListItem source)        
		{
			if (source == null) { return null; }

			// The only difference from Map(source) is this call, which uses CopyTypeIDValue where
			// Map(source) uses AddTypeIDValue.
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
			// CanUpdate comes in from the source here, but Map() does not write it back to the
			// domain item.
			this.CanUpdate    = source.CanUpdate;
			this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem ,Galvinia.CompuTrace.API.DTO.ProjectListItem >(source.Project);
			return this;
		}

        public ProcessFluidListItem()
        {
        }

        public ProcessFluidListItem      Map(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProcessFluidListItem source)        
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

        public Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProcessFluidListItem      Map()        
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProcessFluidListItem();
				result.Description    = this.Description;
				result.Details    = this.Details;
				result.DisplayName    = this.DisplayName;
				result.ID    = this.ID;
				result.IsCopied    = this.IsCopied;
				result.IsUpdated    = this.IsUpdated;
				result.ProjectChildEntity    = this.ProjectChildEntity;
				result.Recommended    = this.Recommended;
				result.ReferenceName    = this.ReferenceName;
			// At registration, result already holds the scalar fields, but Owner and Project are
			// still unset.
			base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.ProcessFluidListItem, Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProcessFluidListItem>(result);
				result.Owner    = this.Owner;
                // Project is mapped back from the Project DTO, or null when there is none.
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
		/// Owner is skipped by Newtonsoft, so a DTO read from JSON hands Map() a null Owner.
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

		/// <summary>
		/// Unlike Owner, this nested project is not marked JsonIgnore, so it takes part in JSON
		/// serialization.
		/// </summary>
		public ProjectListItem 	Project
		{
			get;
			set;
		}
}
}
