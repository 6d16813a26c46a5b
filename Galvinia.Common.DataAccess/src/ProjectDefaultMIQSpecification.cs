/*
 * Maps the ProjectDefaultMIQSpecification table through LINQ to SQL, tying one Project to one
 * DefaultMIQSpecification by Guid keys. ProjectID is both the primary key and the foreign key to
 * Project, so each project has at most one row, and Project holds a single reference back rather
 * than a collection. Setters follow the same sequence of hook, PropertyChanging, store,
 * PropertyChanged and hook, skipping hooks and events while PropertyChangeEventsEnabled is false.
 * Assigning either association rewrites the matching key and updates the other side, while
 * changing a key directly throws once its association is loaded or assigned.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using Galvinia.Common.DataAccess;

#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ProjectDefaultMIQSpecification")]
	public partial class ProjectDefaultMIQSpecification : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Primary key and foreign key to Project at the same time.
		/// </summary>
		private System.Guid _ProjectID;
		/// <summary>
		/// Foreign key to DefaultMIQSpecification; many rows may share one value, as the
		/// association setter adds this row to a collection on that side.
		/// </summary>
		private System.Guid _DefaultMIQSpecificationID;
		/// <summary>
		/// Holds no entity until loaded or assigned; HasLoadedOrAssignedValue decides whether the
		/// matching key setter may run.
		/// </summary>
		private EntityRef<DefaultMIQSpecification> _DefaultMIQSpecification;
		private EntityRef<Project> _Project;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnProjectIDChanging(System.Guid value);
    partial void OnProjectIDChanged();
    partial void OnDefaultMIQSpecificationIDChanging(System.Guid value);
    partial void OnDefaultMIQSpecificationIDChanged();
    partial void OnDefaultMIQSpecificationChanging(DefaultMIQSpecification value);
    partial void OnDefaultMIQSpecificationChanged();
    partial void OnProjectChanging(Project value);
    partial void OnProjectChanged();
    #endregion

        /// <summary>
        /// When false, setters still store values but skip both events and both partial hooks.
        /// </summary>
        bool m_propertyChangeEventsEnabled = true;
        public bool PropertyChangeEventsEnabled
        {
          get { return m_propertyChangeEventsEnabled; }
          set { m_propertyChangeEventsEnabled = value; }
        }
    
    #region INotifyPropertyChanging Members
    public event PropertyChangingEventHandler PropertyChanging;
    
    public enum PropertyMembers
    { 
    	ProjectID, 
    	DefaultMIQSpecificationID, 
    	DefaultMIQSpecification, 
    	Project, 
    };
    /// <summary>
    /// One shared, unnamed PropertyChanging argument used for every property of every instance.
    /// </summary>
    static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public virtual void SendPropertyChanging()
		{
		    if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled == true))
				  this.PropertyChanging(this, emptyChangingEventArgs);
		}
    #endregion


    #region INotifyPropertyChanged Members
    public event PropertyChangedEventHandler PropertyChanged;
    
    public virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled == true))
		  { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
    }
    #endregion
		
		/// <summary>
		/// OnCreated runs after both references are reset, so a hook implementation sees them
		/// empty.
		/// </summary>
		public ProjectDefaultMIQSpecification()
		{
			this.PropertyChangeEventsEnabled = true;
			this._DefaultMIQSpecification = default(EntityRef<DefaultMIQSpecification>);
			this._Project = default(EntityRef<Project>);
			OnCreated();
		}

		/// <summary>
		/// Not database generated and excluded from the update concurrency check; the Project
		/// setter fills it from the assigned project.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid ProjectID
		{
			get
			{
				return this._ProjectID;
			}
			set
			{
				if ((this._ProjectID != value))
				{
					// After a project is loaded or assigned, the key can only change by assigning
					// another Project, which keeps key and reference equal.
					if (this._Project.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnProjectIDChanging(value); }
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnProjectIDChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultMIQSpecificationID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid DefaultMIQSpecificationID
		{
			get
			{
				return this._DefaultMIQSpecificationID;
			}
			set
			{
				if ((this._DefaultMIQSpecificationID != value))
				{
					// Same guard for the specification side; set DefaultMIQSpecification instead
					// of this key once that reference is in use.
					if (this._DefaultMIQSpecification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDefaultMIQSpecificationIDChanging(value); }
					this.SendPropertyChanging();
					this._DefaultMIQSpecificationID = value;
					this.SendPropertyChanged("DefaultMIQSpecificationID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDefaultMIQSpecificationIDChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DefaultMIQSpecification_ProjectDefaultMIQSpecification", Storage="_DefaultMIQSpecification", ThisKey="DefaultMIQSpecificationID", OtherKey="DefaultMIQSpecificationID", IsForeignKey=true)]
		public DefaultMIQSpecification DefaultMIQSpecification
		{
			get
			{
				return this._DefaultMIQSpecification.Entity;
			}
			set
			{
				DefaultMIQSpecification previousValue = this._DefaultMIQSpecification.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null
				// still marks it assigned and resets the key to Guid.Empty.
				if (((previousValue != value) 
							|| (this._DefaultMIQSpecification.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDefaultMIQSpecificationChanging(value); }
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that a call back into this setter from the
						// removal finds no change and stops.
						this._DefaultMIQSpecification.Entity = null;
						previousValue.ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID.Remove(this);
					}
					this._DefaultMIQSpecification.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new specification's collection and copies its key
						// without the key setter, so the key setter's exception does not apply.
						value.ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID.Add(this);
						this._DefaultMIQSpecificationID = value.DefaultMIQSpecificationID;
					}
					else
					{
						this._DefaultMIQSpecificationID = default(System.Guid);
					}
					this.SendPropertyChanged("DefaultMIQSpecification");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDefaultMIQSpecificationChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Project_ProjectDefaultMIQSpecification", Storage="_Project", ThisKey="ProjectID", OtherKey="ProjectID", IsForeignKey=true)]
		public Project Project
		{
			get
			{
				return this._Project.Entity;
			}
			set
			{
				Project previousValue = this._Project.Entity;
				if (((previousValue != value) 
							|| (this._Project.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnProjectChanging(value); }
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Project.Entity = null;
						// One-to-one link: the old project's single reference is set to null
						// instead of being removed from a collection, and because this reference
						// is already null, a call back into this setter finds nothing to change.
						previousValue.ProjectDefaultMIQSpecification = null;
					}
					this._Project.Entity = value;
					if ((value != null))
					{
						// Setting the project's back reference makes both sides point at each
						// other; the key copied next matches the project's ProjectID, which is
						// also this row's primary key.
						value.ProjectDefaultMIQSpecification = this;
						this._ProjectID = value.ProjectID;
					}
					else
					{
						// Unassigning the project leaves this row with Guid.Empty as its primary
						// key.
						this._ProjectID = default(System.Guid);
					}
					this.SendPropertyChanged("Project");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnProjectChanged(); }
				}
			}
		}
	}
}
#pragma warning restore 1591
