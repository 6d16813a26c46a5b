/*
 * Holds one link between a parent catalog part and a required catalog part, with Numerator,
 * Denominator and RoundUp values, built either from a ProjectCatalogPartExtraRequirementModel or
 * from an import/export record. The model path copies IDs only and leaves the part references for
 * the internal setters to fill later. The import path resolves both references at once, looking in
 * the project configuration first and the reference data store second. ProjectID is read-only and
 * only the model path fills it.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectCatalogPartExtraRequirement : DataObjectsPropertyEvents<ProjectCatalogPartExtraRequirement>  
    {
        #region Private Fields
        private System.Guid _projectID;


        #region Associations

        [Obsolete]
        public SelectableCatalogPart ParentCatalogPart;
        [Obsolete]
        public SelectableCatalogPart RequiredCatalogPart;

        #endregion

        #endregion Private Fields

        /// <summary>
        /// Returns null for a null model instead of throwing, so callers can map optional models
        /// directly; any other model goes through the copying constructor.
        /// </summary>
        public static ProjectCatalogPartExtraRequirement CreateFromModel(ProjectCatalogPartExtraRequirementModel other)
        {
            if (other != null)
            {
                return new ProjectCatalogPartExtraRequirement(other);
            }
            return null;
        }
					
		/// <summary>
		/// Copies IDs and values only; ParentCatalogPart and RequiredCatalogPart stay null until
		/// SetParentCatalogPart and SetRequiredCatalogPart are called.
		/// </summary>
		public ProjectCatalogPartExtraRequirement(ProjectCatalogPartExtraRequirementModel other)
		{
			this.Denominator = other.Denominator;
            this.Numerator = other.Numerator;
            this.ParentCatalogPartID = other.ParentCatalogPartID;
            this.ProjectCatalogPartExtraRequirementID = other.ProjectCatalogPartExtraRequirementID;
			this._projectID = other.ProjectID;
			this.RequiredCatalogPartID = other.RequiredCatalogPartID;
			this.RoundUp = other.RoundUp;
		}

        #region Members

        #region properties

        
        /// <summary>
        /// Has no setter, so instances built by the parameterless or import constructor keep the
        /// field's default value.
        /// </summary>
        public System.Guid ProjectID
		{
			get
			{
				return this._projectID;
			}
		}

		internal void SetParentCatalogPart(SelectableCatalogPart selectableCatalogPart)
		{
			this.ParentCatalogPart = selectableCatalogPart;
		}
					
		internal void SetRequiredCatalogPart(SelectableCatalogPart selectableCatalogPart)
		{
			this.RequiredCatalogPart = selectableCatalogPart;
		}

        public System.Guid ProjectCatalogPartExtraRequirementID { get; set; }


        public System.Guid ParentCatalogPartID { get; set; }


        public System.Guid RequiredCatalogPartID { get; set; }


        public int Numerator { get; set; }


        public int Denominator { get; set; }


        public bool RoundUp { get; set; }

        #endregion

        #endregion Members

        public ProjectCatalogPartExtraRequirement() { }

      
        public ProjectCatalogPartExtraRequirement(Galvinia.Common.ImportExportObjects.Models.ProjectCatalogPartExtraRequirement part, IReferenceDataStore dataStore, ProjectConfiguration projectConfig)
        {
            this.Numerator = part.Numerator;
            this.Denominator = part.Denominator;
            this.ProjectCatalogPartExtraRequirementID = part.ProjectCatalogPartExtraRequirementID;
            this.RoundUp = part.RoundUp;

            this.ParentCatalogPartID = part.ParentCatalogPartID;
            // Project-specific parts win over defaults: a parent ID found in
            // projectConfig.SelectableCatalogParts is used even if the store also has it. When
            // neither list holds the ID, the reference is null while ParentCatalogPartID still
            // keeps the ID.
            this.ParentCatalogPart = projectConfig.SelectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == part.ParentCatalogPartID) ?? 
                dataStore.DefaultSelectableCatalogParts.FirstOrDefault(dscp => dscp.SelectableCatalogPartID == part.ParentCatalogPartID);

            this.RequiredCatalogPartID = part.RequiredCatalogPartID;
            // Same two-step lookup as for the parent; projectConfig must be non-null, while
            // dataStore is only read when the project list has no match.
            this.RequiredCatalogPart = projectConfig.SelectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == part.RequiredCatalogPartID) ??
                dataStore.DefaultSelectableCatalogParts.FirstOrDefault(dscp => dscp.SelectableCatalogPartID == part.RequiredCatalogPartID);
        }

        public enum PropertyMembers
        {
            ProjectCatalogPartExtraRequirementID
            ,ParentCatalogPartID
            ,RequiredCatalogPartID
            ,Numerator
            ,Denominator
            ,RoundUp
            ,ProjectID
        }
    }
}
