/*
 * Links a Project to the User that owns it and carries sync bookkeeping: server and client
 * revision IDs, their dates, a hash value and a deactivation flag. It is built either from a
 * ProjectOwnerModel, which copies IDs and sync fields into the backing fields without raising
 * events, or from an EntityOwner plus a Project, which attaches both objects and points the
 * project back at this owner. ProjectID, UserID and ID read through the attached objects when
 * present and fall back to the stored IDs otherwise. Each settable property raises a changing
 * event, stores the value and raises a changed event, but only when the new value differs.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectOwner : DataObjectsPropertyEvents<ProjectOwner>  , Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<System.Guid> , Galvinia.Common.DomainObjects.Interfaces.IKeyEntity , IOwner
    {
        #region Private Fields
        private System.Guid _projectID;
        private System.Guid _userID;
        
        private System.Nullable<System.Guid> _ServerRevision;
        private System.Nullable<System.DateTime> _ServerRevisionDate;		
        private System.Data.Linq.Link<System.Data.Linq.Binary> _HashValue;		
        private System.Nullable<System.Guid> _ClientRevision;
        private System.Nullable<System.DateTime> _ClientLastSynchronizedDate;
        private System.Nullable<bool> _IsDeactivated;

        #region Associations

        private Project _Project;		
        private User _User;		

        #endregion

        #endregion Private Fields

        /// <summary>
        /// A null model yields null rather than an exception.
        /// </summary>
        public static ProjectOwner CreateFromModel(ProjectOwnerModel other)
        {
            if (other != null)
            {
                return new ProjectOwner(other);
            }
            return null;
        }
					
		/// <summary>
		/// Writes the fields directly, so no change events fire during construction; Project and
		/// User stay null, and HashValue is not copied.
		/// </summary>
		public ProjectOwner(ProjectOwnerModel other)
		{
			this._ClientLastSynchronizedDate = other.ClientLastSynchronizedDate;
			this._ClientRevision = other.ClientRevision;
			this._IsDeactivated = other.IsDeactivated;
			this._projectID = other.ProjectID;
			this._ServerRevision = other.ServerRevision;
			this._ServerRevisionDate = other.ServerRevisionDate;
			this._userID = other.UserID;
		}

        #region Members

        #region properties
        
        /// <summary>
        /// Example: built from a model with ProjectID A and no Project attached, this returns A;
        /// after SetProject(p) it returns p.ProjectID, even if that differs from A.
        /// </summary>
        public System.Guid ProjectID
		{
			get
			{
				return this.Project == null ? this._projectID : this.Project.ProjectID;
			}
		}
					
		/// <summary>
		/// Same fallback as ProjectID, using the attached User's UserID when there is one.
		/// </summary>
		public System.Guid UserID
		{
			get
			{
				return this.User == null ? this._userID : this.User.UserID;
			}
		}

		/// <summary>
		/// Attaches without change events and without touching the project's ProjectOwner
		/// back-reference.
		/// </summary>
		internal void SetProject(Project project)
		{
			this._Project = project;
		}
					
		internal void SetUser(User user)
		{
			this._User = user;
		}

        public System.Nullable<System.Guid> ServerRevision
        {
            get { return this._ServerRevision; }
            set
            {
                var oldValue = this._ServerRevision;
                var newValue = value;
                // Nullable comparison treats null and null as equal, so assigning null to an
                // already null value raises no events.
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._ServerRevision = value;
                    SendPropertyChanged("ServerRevision");
                }
            }
        }

        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get { return this._ServerRevisionDate; }
            set
            {
                var oldValue = this._ServerRevisionDate;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._ServerRevisionDate = value;
                    SendPropertyChanged("ServerRevisionDate");
                }
            }
        }

        public System.Data.Linq.Binary HashValue
        {
            // Reads through the Link wrapper; neither the model constructor nor the EntityOwner
            // constructor assigns it.
            get { return this._HashValue.Value; }
            set
            {
                var oldValue = this._HashValue.Value;
                var newValue = value;
                if ((oldValue != newValue))
                {
                    this.SendPropertyChanging();
                    this._HashValue.Value = value;
                    SendPropertyChanged("HashValue");
                }
            }
        }

        public System.Nullable<System.Guid> ClientRevision
        {
            get { return this._ClientRevision; }
            set
            {
                var oldValue = this._ClientRevision;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._ClientRevision = value;
                    SendPropertyChanged("ClientRevision");
                }
            }
        }

        public System.Nullable<System.DateTime> ClientLastSynchronizedDate
        {
            get { return this._ClientLastSynchronizedDate; }
            set
            {
                var oldValue = this._ClientLastSynchronizedDate;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._ClientLastSynchronizedDate = value;
                    SendPropertyChanged("ClientLastSynchronizedDate");
                }
            }
        }

        public System.Nullable<bool> IsDeactivated
        {
            get { return this._IsDeactivated; }
            set
            {
                var oldValue = this._IsDeactivated;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._IsDeactivated = value;
                    SendPropertyChanged("IsDeactivated");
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
                // Unlike ProjectDefaultComponent.Project, this setter does not clear the old
                // project's back-reference.
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._Project = value;
                    SendPropertyChanged("Project");
                }
            }
        }
		
		/// <summary>
		/// Carries no [Parent] attribute, unlike Project.
		/// </summary>
		public User User
        { 
            get { return this._User; }
            set
            {
                var oldValue = this._User;
                var newValue = value;
                if (oldValue != newValue)
                {
                    this.SendPropertyChanging();
                    this._User = value;
                    SendPropertyChanged("User");
                }
            }
        }
        #endregion

        #endregion Members

        public ProjectOwner()
        {
        }

        /// <summary>
        /// project must be non-null: it is assigned first through the Project setter, then read to
        /// set its ProjectOwner back to this instance.
        /// </summary>
        public ProjectOwner(EntityOwner owner, Project project)
        {
            this.Project = project;
            this.Project.ProjectOwner = this;

            // A new User is built from the same EntityOwner, so UserID comes from that User;
            // ClientLastSynchronizedDate, IsDeactivated and HashValue are left unset.
            this.User = new User(owner);
            this.ClientRevision = owner.ClientRevision;
            this.ServerRevision = owner.ServerRevision;
            this.ServerRevisionDate = owner.ServerRevisionDate;
        }

        #region Entity Interface Properties

        /// <summary>
        /// Uses the project's ID, or the stored one when no Project is attached, as ProjectID does.
        /// </summary>
        public Guid ID { get { return this.Project == null ? this._projectID : this.Project.ID; } }
		
		/// <summary>
		/// Returns the attached Project as the owned entity, or null when none is attached.
		/// </summary>
		public IOwnedEntity OwnedEntity { get { return Project; } }

        #endregion

        /// <summary>
        /// Lists the settable properties; the read-only ProjectID, UserID and ID do not appear.
        /// </summary>
        public enum PropertyMembers
        {
            ServerRevision
            ,ServerRevisionDate
            ,HashValue
            ,ClientRevision
            ,ClientLastSynchronizedDate
            ,IsDeactivated
            ,Project
            ,User
        }

    }
}
