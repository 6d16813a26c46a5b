using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.Common;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataModels.Project;
using System.Data.Linq.Mapping;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Panel Domain Object
    /// </summary>
    public partial class Panel : DataObjectsPropertyEvents<Panel>, IKeyEntity<Guid>, IOwnedEntity, IPanelBreakerEntity
    {
        private Guid _projectID;

        private Guid _PanelID;

        private string _PanelName;
                        
        private PanelOwner _PanelOwner;

        private Project _Project;

        public static Panel CreateFromModel(PanelModel other)
        {
            // A null model yields a null panel instead of an exception.
            return other is null ? null : new Panel(other);
        }

        public System.DateTime LastModified
        {
            get
            {
                return this._LastModified;
            }
            set
            {
                if ((this._LastModified != value))
                {
                    this.OnLastModifiedChanging(value);
                    this.SendPropertyChanging();
                    this._LastModified = value;
                    this.SendPropertyChanged("LastModified");
                    this.OnLastModifiedChanged();
                }
            }
        }

        /// <summary>
        /// New panels start with the current UTC time; the model and import constructors overwrite
        /// it.
        /// </summary>
        private System.DateTime _LastModified = System.DateTime.UtcNow;

        [Child]
        public PanelOwner PanelOwner
        {
            get
            {
                return this._PanelOwner;
            }
            set
            {
                PanelOwner previousValue = this._PanelOwner;
                if ((previousValue != value))
                {
                    this.OnPanelOwnerChanging(value);
                    this.SendPropertyChanging();
                    this._PanelOwner = value;
                    this.SendPropertyChanged("PanelOwner");
                    this.OnPanelOwnerChanged();
                }
            }
        }

        private System.Collections.Generic.List<Breaker> _Breakers = new System.Collections.Generic.List<Breaker>();

        [Child]
        public System.Collections.Generic.List<Breaker> Breakers { 
            get {
                // The getter returns the live list, so callers can add or remove breakers without
                // raising change events on the panel.
                return this._Breakers;
            }
            set { 
                this._Breakers = value; 
            } 
        }

        /// <summary>
        /// Takes a breaker into this panel: the change notice is raised before the breaker's Panel
        /// is pointed here.
        /// </summary>
        private void attach_Breakers_PanelID(Breaker entity)
        {
            this.SendPropertyChanging();
            entity.Panel = this;
        }

        private void detach_Breakers_PanelID(Breaker entity)
        {
            this.SendPropertyChanging();
            entity.Panel = null;
        }

        [Parent]
        public Project Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                Project previousValue = this._Project;
                if ((previousValue != value))
                {
                    this.OnProjectChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The panel is moved between projects' Panels lists so that both sides
                        // stay consistent; assigning null only removes it from the old project.
                        previousValue.Panels.Remove(this);
                    }
                    this._Project = value;
                    if ((value != null))
                    {
                        value.Panels.Add(this);
                    }
                    this.SendPropertyChanged("Project");
                    this.OnProjectChanged();
                }
            }
        }
   
        public enum PropertyMembers { PanelID, PanelName, LastModified, PanelOwner, Project, PanelDescription = 5,
            Barcode
        };

        /// <summary>
        /// Includes the owner even if it is null, and every breaker, so callers get each child
        /// domain object that hangs below the panel.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var list = new List<IDataObjectsPropertyEvents>
            {
                PanelOwner
            };
            list.AddRange(Breakers);

            return list;
        }
    }

    /// <summary>
    /// Panel Domain Object
    /// </summary>
    public partial class Panel : DataObjectsPropertyEvents<Panel>, IKeyEntity<Guid>, IOwnedEntity, IPanelBreakerEntity
    {
        /// <summary>
        /// Primary Key for the IKeyEntity
        /// </summary>
        public Guid ID => PanelID;

        /// <summary>
        /// OwnedEntity - Panel's owner
        /// </summary>
        public IOwner Owner => PanelOwner;

        /// <summary>
        /// IKeyEntity's Key value
        /// </summary>
        public Guid Key => PanelID;

        /// <summary>
        /// IKeyEntity's name value
        /// Used for checking if an object already exists
        /// </summary>
        public string Name
        {
            get => PanelName;
            set => PanelName = value;
        }

        /// <summary>
        /// Creates a new owner for the current panel if necessary
        /// </summary>
        /// <returns>IOwner</returns>
        public IOwner NewOwner()
        {
            // Always replaces any existing owner with a new, empty one rather than reusing it.
            PanelOwner = new PanelOwner();
            return PanelOwner;
        }

        /// <summary>
        /// IPanelBreakerEntity parent ID; a panel has none, so the default is returned
        /// </summary>
        public Guid ParentID => default;

        /// <summary>
        /// IBreakerParentEntity interface requires the Panel to be returned
        /// useful for setting the PanelName on a Breaker
        /// </summary>
        Panel IPanelBreakerEntity.Panel => this;

        /// <summary>
        /// IOwnerPanel interface and can be used when processing the deleting entities from Sync
        /// </summary>
        public bool IsConflictEntity
        {
            get
            {
                // A missing owner or an unset IsConflict both read as not in conflict.
                return this.PanelOwner?.IsConflict == true;
            }
            set
            {
                // Throws if the panel has no owner; call NewOwner first.
                PanelOwner.IsConflict = value;
            }
        }      

        /// <summary>
        /// Deletes a current panel
        /// </summary>
        /// <param name="bSyncDelete">True when we are tracking deleted entities for syncing</param>
        public void Delete(bool bSyncDelete)
        {
            if (bSyncDelete)
            {
                MarkDeleted();
            }
            else
            {
                FinalDelete();
            }
        }

        /// <summary>
        /// This method only gets called when syncing deleted Projects.
        /// When Syncing Deleted Entities its easier 
        /// to just mark it as deleted than "deleting" the entity...
        /// </summary>
        private void MarkDeleted()
        {
            // A null ClientRevision is the marker for a deleted entry; the panel itself stays in
            // the project.
            this.Owner.ClientRevision = null;
        }

        /// <summary>
        /// Method attempts to remove the reference and detach the current collections
        /// </summary> 
        private void FinalDelete()
        {
            // Change tracking is reset before the panel is removed from its project. This needs
            // Project to be set, or it throws.
            PropertyChangedReset(); // removes all the reference to the object
            Project.Panels.Remove(this); // removes the Panel/Breaker from the Project
        }

        /// <summary>
        /// PanelController Type is used for the Panel Report 
        /// needs to be managed by hand
        /// </summary>
        public int? PanelControllerTypeID { get; set; }

        /// <summary>
        /// Transformer Size for the Panel used in panel report calculations
        /// </summary>
        public double? TransformerSize { get; set; }

        /// <summary>
        /// Main Breaker Size 
        /// Returned in the panel report 
        /// </summary>
        public double? MainBreakerSize { get; set; }

        #region Generated Members (Not Maintained)

        /// <summary>
        /// Default Ctor
        /// </summary>
        public Panel(){
            // The field initializer already creates this list; it is replaced again here with
            // another empty list.
            _Breakers = new List<Breaker>();
        }

        #endregion

        #region Manual Members

        /// <summary>
        /// Writes backing fields directly, so no change events fire. Project and PanelOwner stay
        /// unset until SetProject and SetPanelOwner are called.
        /// </summary>
        public Panel(PanelModel other)
        {
            _LastModified = other.LastModified;
            MainBreakerSize = other.MainBreakerSize;
            PanelControllerTypeID = other.PanelControllerTypeID;
            _PanelID = other.PanelID;
            _PanelName = other.PanelName;
            _projectID = other.ProjectID;
            TransformerSize = other.TransformerSize;
        }

		public Guid ProjectID
        {
            // Prefers the attached Project's ID and falls back to the ID copied from the model.
            get => Project?.ProjectID ?? _projectID;
        }

		internal void SetPanelOwner(PanelOwner panelOwner)
        {
            _PanelOwner = panelOwner;
		}

		internal void SetProject(Project project)
        {
            _Project = project;
		}



        public Guid PanelID
        {
            get => _PanelID;
            set
            {
                if ((this._PanelID != value))
                {
                    this.OnPanelIDChanging(value);
                    this.SendPropertyChanging();
                    this._PanelID = value;
                    this.SendPropertyChanged("PanelID");
                    this.OnPanelIDChanged();
                }
            }
        }

        public string PanelName
        {
            get => _PanelName;
            set
            {
                if ((this._PanelName != value))
                {
                    this.OnPanelNameChanging(value);
                    this.SendPropertyChanging();
                    this._PanelName = value;
                    this.SendPropertyChanged("PanelName");
                    this.OnPanelNameChanged();
                }
            }
        }

        public Panel(Galvinia.Common.ImportExportObjects.Models.Panel panel, Project project)
        {
            // Events stay off while the import fills the panel, so building it raises no change
            // notifications; they are turned back on at the end.
            PropertyChangeEventsEnabled = false;
            PanelID = panel.PanelID;
            PanelName = panel.Name;
            LastModified = panel.LastModified;
            // Assigning Project also adds this panel to project.Panels.
            Project = project;
            PanelControllerTypeID = panel.PanelControllerTypeID;
            MainBreakerSize = panel.MainBreakerSize;
            TransformerSize = panel.TransformerSize;

            Breakers = new List<Breaker>();
            // Each Breaker constructor is expected to attach itself to this panel; the new objects
            // are not collected here.
            panel.Breakers.ForEach(b => new Breaker(b, this, project));

            PropertyChangeEventsEnabled = true;
        }

        #endregion
    }
}
