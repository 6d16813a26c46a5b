/*
 * Converts a heat sink list entry between its reference data-object form and this serializable API
 * form. Each entry carries an optional ProjectListItem DTO. Copy and Map(source) copy the same
 * fields and build the nested project DTO; they differ only in the first helper called. Map()
 * creates a new reference object and copies every scalar field except CanUpdate. It then passes
 * the object to AddTargetToInstanceRepository, assigns Owner, and resolves Project through
 * GetInstanceRepositoryObject instead of mapping the nested DTO.
 */
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Class object HeatSinkListItem
    /// </summary>
    public class HeatSinkListItem : DomainKeyEntity, IHeatSinkListItem
    {
        #region Copy From Dta object

        /// <summary>
        /// Sets the properties for the HeatSinkListItem class from a given HeatSinkListItem object.
        /// </summary>
        /// <param name="source">The class object to copy to the dto.</param>
        public HeatSinkListItem Copy(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem source)
		{

            // A null source returns null, and this instance is left as it was.
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

			HeatSinkType = source.HeatSinkType;
			Description = source.Description;
			Details = source.Details;
			DisplayName = source.DisplayName;
			ID = source.ID;
			// Owner is assigned from the source as-is, while Project below becomes a new nested
			// DTO.
			Owner = source.Owner;
			Recommended = source.Recommended;
			ReferenceName = source.ReferenceName;
			IsUpdated = source.IsUpdated;
			IsCopied = source.IsCopied;
			ProjectChildEntity = source.ProjectChildEntity;
			// CanUpdate is filled from the source but is the only scalar field that Map() does not
			// write back.
			CanUpdate = source.CanUpdate;
			// The nested project DTO is created by CreateIfNotNull from the source's
			// ProjectListItem.
			Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem, ProjectListItem>(source.Project);

            return this;
		}


        #endregion
        #region Map to Data Object

        /// <summary>
        /// Sets the properties for the HeatSinkListItem class from a given HeatSinkListItem obje
        /// </summary>
        /// <param name="source">The source object to copy to the dto.</param>
        public HeatSinkListItem Map(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

			HeatSinkType = source.HeatSinkType;
			Description = source.Description;
			Details = source.Details;
			DisplayName = source.DisplayName;
			ID = source.ID;
			Owner = source.Owner;
			Recommended = source.Recommended;
			ReferenceName = source.ReferenceName;
			IsUpdated = source.IsUpdated;
			IsCopied = source.IsCopied;
			ProjectChildEntity = source.ProjectChildEntity;
			CanUpdate = source.CanUpdate;
			Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem, ProjectListItem>(source.Project);

            return this;
        }

        /// <summary>
        /// Creates a new HeatSinkListItem object from this dto.
        /// </summary>
        /// <returns>HeatSinkListItem</returns>
        public Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem Map()
        {
            // Ten fields are written before the repository call, including ID, which other DTOs
            // here leave unassigned.
            Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem retObj = new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem();

			retObj.Description = Description;
			retObj.Details = Details;
			retObj.DisplayName = DisplayName;
			retObj.HeatSinkType = HeatSinkType;
			retObj.ID = ID;
			retObj.IsCopied = IsCopied;
			retObj.IsUpdated = IsUpdated;
			retObj.ProjectChildEntity = ProjectChildEntity;
			retObj.Recommended = Recommended;
			retObj.ReferenceName = ReferenceName;

            // Owner and Project are assigned only after this call. The Project lookup below
            // depends on GetInstanceRepositoryObject returning an object for the project's ID.
            AddTargetToInstanceRepository<HeatSinkListItem, Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem>(retObj);

			retObj.Owner = Owner;
			// The project is looked up in the instance repository by the DTO Project's ID; a null
			// DTO Project leaves the mapped Project null.
			retObj.Project = Project == null ? null : GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem>(Project.ProjectID, false);

            return retObj;
        }
        #endregion
		#region Dto Class Properties

        public string Description {
			get;
			set;
		}

        public string Details {
			get;
			set;
		}

        public string DisplayName {
			get;
			set;
		}

        public Guid ID {
			get;
			set;
		}

        public bool Recommended {
			get;
			set;
		}

        public string ReferenceName {
			get;
			set;
		}

        public bool IsUpdated {
			get;
			set;
		}

        public bool IsCopied {
			get;
			set;
		}

        public Guid? ProjectChildEntity {
			get;
			set;
		}

        public bool CanUpdate {
			get;
			set;
		}

        public Galvinia.Common.Base.e_HeatSinkType HeatSinkType {
			get;
			set;
		}

        /// <summary>
        /// Because of JsonIgnore, a DTO deserialized from JSON has a null Owner, and Map() then
        /// sets a null Owner on the result.
        /// </summary>
        [JsonIgnore]
        public IOwner Owner {
			get;
			set;
		}

        public ProjectListItem Project {
			get;
			set;
		}

        #endregion
    }
}
