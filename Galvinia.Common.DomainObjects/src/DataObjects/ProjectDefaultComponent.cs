/*
 * Ties one Project to one DefaultComponent and keeps the two-way link between them. A model-built
 * instance holds only the IDs; the internal SetProject and then SetDefaultComponent attach the
 * objects, and the second call also registers this instance as the project's
 * ProjectDefaultComponent, so SetProject must come first. The public properties raise change
 * events and copy or clear the related IDs and back-references, while the Set methods change the
 * fields without events.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectDefaultComponent : DataObjectsPropertyEvents<ProjectDefaultComponent>  
    {
        #region Private Fields
        private System.Guid _projectID;

        #region Associations

        private DefaultComponent _DefaultComponent;		
        private Project _Project;		

        #endregion

        #endregion Private Fields

        public static ProjectDefaultComponent CreateFromModel(ProjectDefaultComponentModel other)
        {
            if (other != null)
            {
                return new ProjectDefaultComponent(other);
            }
            return null;
        }
					
		public ProjectDefaultComponent(ProjectDefaultComponentModel other)
		{
			this._projectID = other.ProjectID;
			this.DefaultComponentID = other.DefaultComponentID;
		}

        #region Members

        #region properties
        
        public System.Guid ProjectID
		{
			get
			{
				// Prefers the attached project's ID and falls back to the one copied from the
				// model.
				return this.Project == null ? this._projectID : this.Project.ProjectID;
			}
		}

		internal void SetProject(Project project)
		{
			this._Project = project;
		}
					
		internal void SetDefaultComponent(DefaultComponent defaultComponent)
		{
			this._DefaultComponent = defaultComponent;
            // Reads _Project, so it throws if SetProject has not attached a project before this
            // call.
            this._Project.ProjectDefaultComponent = this;
		}

        /// <summary>
        /// Assigns through the property, so DefaultComponentID takes the new component's ID and
        /// change events fire.
        /// </summary>
        public ProjectDefaultComponent()
        {
            DefaultComponent = new DefaultComponent();
        }


        public System.Guid DefaultComponentID { get; set; }


        [Child]
		public DefaultComponent DefaultComponent
        { 
            get { return this._DefaultComponent; }
            set
            {
                var oldValue = this._DefaultComponent;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    if (oldValue != null)
                    {
                        this._DefaultComponent = null;
                    }
                    this._DefaultComponent = value;
                    // Keeps DefaultComponentID in step with the object; value must be non-null, as
                    // its ID is read here.
                    DefaultComponentID = _DefaultComponent.DefaultComponentID;
                    SendPropertyChanged("DefaultComponent");
                }
            }
        }
		
		[Parent]
		public Project Project
        { 
            get { return this._Project; }
            set
            {
                var oldValue = this._Project;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    if (oldValue != null)
                    {
                        this._Project = null;
                        // Clears the old project's back-reference so it no longer points here;
                        // this setter does not set the new project's ProjectDefaultComponent.
                        oldValue.ProjectDefaultComponent = null;
                    }
                    this._Project = value;
                    SendPropertyChanged("Project");
                }
            }
        }
        #endregion

        #endregion Members

        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // Exposes the one [Child] object; on a model-built instance the list holds null until
            // SetDefaultComponent runs.
            return new List<IDataObjectsPropertyEvents> { this.DefaultComponent };
        }

        public ProjectDefaultComponent(IReferenceDataStore referenceDataStore)
        {
            // The ID is set in the initializer before the property setter copies it, so
            // DefaultComponentID matches the fresh Guid; SetDefaults then fills the rest from the
            // reference store.
            this.DefaultComponent = new DefaultComponent
            {
                DefaultComponentID = Guid.NewGuid()
            };
            this.DefaultComponent.SetDefaults(referenceDataStore);
        }

        public enum PropertyMembers
        {
            DefaultComponent
            ,Project
        }
    }
}
