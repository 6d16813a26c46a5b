namespace Galvinia.Common.DomainObjects.DataObjects
{
	using System;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using Galvinia.Common.DomainObjects.Attributes;

	/// <summary>
	/// A project's default tag format for one tag field.
	/// </summary>
	public class ProjectDefaultTagName : DataObjectsPropertyEvents<ProjectDefaultTagName>
	{
		#region Creation call from models.

		/// <summary>
		/// Create a new data object from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		/// <returns>Instance of new data object created of type `ProjectDefaultTagName`.</returns>
		public static ProjectDefaultTagName CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.ProjectDefaultTagNameModel other) 
        { 
			// A null model yields null rather than an empty object.
			if (other != null) 
				return new ProjectDefaultTagName(other); 
			return null; 
		}

		#endregion Creation call from models.

		/// <summary>
		/// Create data object of type `ProjectDefaultTagName` and populate it from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		public ProjectDefaultTagName(Galvinia.Common.DomainObjects.DataModels.Project.ProjectDefaultTagNameModel other) 
        {
			// Fields are assigned directly, so loading raises no notifications. The
			// DefaultTagField navigation property stays null until SetDefaultTagField is called.
			_DefaultTagFieldID = other.DefaultTagFieldID;
			_DefaultTagFormat = other.DefaultTagFormat;
			_ProjectDefaultTagNameID = other.ProjectDefaultTagNameID;
			_ProjectID = other.ProjectID;
		}

		#region This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

		/// <summary>
		/// Sets the default tag field navigation property that holds a reference to the default tag field information.
		/// </summary>
		/// <param name="defaultTagField">A reference to the <see cref="DefaultTagField"/> data object.</param>
		internal void SetDefaultTagField(DefaultTagField defaultTagField)
		{
			// Bypasses the setter, so no notification is raised. DefaultTagFieldID is not updated
			// to match.
			this._DefaultTagField = defaultTagField;
		}

		#endregion This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

		/// <summary>
		/// Holds the member of this data object 'ProjectDefaultTagNameID'.
		/// </summary>
		private Guid _ProjectDefaultTagNameID;

		/// <summary>
		/// Gets or sets the member of this data object 'ProjectDefaultTagNameID'.
		/// </summary>
		public Guid ProjectDefaultTagNameID
		{
			get { return _ProjectDefaultTagNameID; }
			set
			{
                if (this._ProjectDefaultTagNameID != value)
                {
					SendPropertyChanging();
                    this._ProjectDefaultTagNameID = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'DefaultTagField'.
        /// </summary>
        private DefaultTagField _DefaultTagField;

        /// <summary>
        /// Gets or sets the member of this data object 'DefaultTagField'.
        /// </summary>
        public DefaultTagField DefaultTagField
		{
			get{ return _DefaultTagField; }
			set{
                
                // Changing the navigation object leaves DefaultTagFieldID untouched, so the two
                // can disagree.
                if (this._DefaultTagField != value)
                {
                    SendPropertyChanging();
                    this._DefaultTagField = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'DefaultTagFieldID'.
        /// </summary>
        private int _DefaultTagFieldID;

        /// <summary>
        /// Gets or sets the member of this data object 'DefaultTagFieldID'.
        /// </summary>
        public int DefaultTagFieldID
        {
			get{ return _DefaultTagFieldID;}
			set{
                
                if (this._DefaultTagFieldID != value)
                {
                    SendPropertyChanging();
                    this._DefaultTagFieldID = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'ProjectID'.
        /// </summary>
        private Guid _ProjectID;

        /// <summary>
        /// Gets or sets the member of this data object 'ProjectID'.
        /// </summary>
        public Guid ProjectID
		{
			get{ return _ProjectID;}
			set{
                
                if (this._ProjectID != value)
                {
                    SendPropertyChanging();
                    this._ProjectID = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'DefaultTagFormat'.
        /// </summary>
        private string _DefaultTagFormat;

        /// <summary>
        /// Gets or sets the member of this data object 'DefaultTagFormat'.
        /// </summary>
        public string DefaultTagFormat
        {
			get{ return _DefaultTagFormat;}
			set{
                
                if (this._DefaultTagFormat != value)
                {
					SendPropertyChanging();
					this._DefaultTagFormat = value;
					SendPropertyChanged();
                }
            }
        }


        #region From MergeTool View
        public ProjectDefaultTagName() { }

        /// <summary>
        /// Assigns through the setters, so imported values that differ from the defaults raise
        /// change notifications.
        /// </summary>
        public ProjectDefaultTagName(ImportExportObjects.Models.ProjectDefaultTagName tag)
        {
            ProjectDefaultTagNameID = tag.ProjectDefaultTagNameID;
            DefaultTagFieldID = tag.DefaultTagFieldID;
            DefaultTagFormat = tag.DefaultTagFormat;
            ProjectID = tag.ProjectID;
        }
        #endregion From MergeTool View

		public enum PropertyMembers
		{
			ProjectDefaultTagNameID,
			DefaultTagFieldID,
			ProjectID,
			DefaultTagFormat,
		}
    }
}
