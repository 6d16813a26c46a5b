/*
 * Maps a LINQ to SQL entity for the ProjectOwner table, which ties a project to a user and stores
 * revision, sync-date, hash and deactivation columns. Each column setter does nothing when the
 * value is unchanged. Otherwise it raises PropertyChanging, stores the field and raises
 * PropertyChanged, and both events depend on PropertyChangeEventsEnabled. The Project and User
 * association setters keep both sides of each relation in step and copy the related key into the
 * matching id field. OwnedEntity exposes the project through IOwner.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
	/// <summary>
	/// ProjectID is the only primary-key column, so the mapping allows at most one owner row per
	/// project.
	/// </summary>
	[Table(Name="ProjectOwner")]
	public class ProjectOwner : IKeyEntity<Guid>, IOwner, IProjectMetadataEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Returns whatever the Project association holds, so it is null until a project is
		/// assigned or loaded.
		/// </summary>
		public IOwnedEntity OwnedEntity
		{
			get
			{
				return this.Project;
			}
		}
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		
		private System.Guid _ProjectID;
		
		private System.Guid _UserID;
		
		private System.Nullable<System.Guid> _ServerRevision;
		
		private System.Nullable<System.DateTime> _ServerRevisionDate;
		
		private Link<Binary> _HashValue;
		
		private System.Nullable<System.Guid> _ClientRevision;
		
		private System.Nullable<System.DateTime> _ClientLastSynchronizedDate;
		
		private System.Nullable<bool> _IsDeactivated;
		
		private EntityRef<Project> _Project;
		
		private EntityRef<User> _User;
		
		/// <summary>
		/// When false, neither Send method raises anything, including to any subscriber that tracks
		/// changes through these events.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null && PropertyChangeEventsEnabled))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null && PropertyChangeEventsEnabled))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public ProjectOwner()
		{
			// Events are enabled by default; the EntityRef fields start empty with no loaded or
			// assigned value.
			this.PropertyChangeEventsEnabled = true;
			this._Project = default(EntityRef<Project>);
			this._User = default(EntityRef<User>);
		}
		
		[Column(Storage="_ProjectID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Once a Project is loaded or assigned, the key may only change through the
					// Project setter, because changing the id alone would leave it disagreeing
					// with the referenced entity.
					if (this._Project.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		
		[Column(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// The same rule as for ProjectID: after User is set, UserID must change
					// through the User setter.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[Column(Storage="_ServerRevision", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ServerRevision
		{
			get
			{
				return this._ServerRevision;
			}
			set
			{
				if ((this._ServerRevision != value))
				{
					this.SendPropertyChanging();
					this._ServerRevision = value;
					this.SendPropertyChanged("ServerRevision");
				}
			}
		}
		
		[Column(Storage="_ServerRevisionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ServerRevisionDate
		{
			get
			{
				return this._ServerRevisionDate;
			}
			set
			{
				if ((this._ServerRevisionDate != value))
				{
					this.SendPropertyChanging();
					this._ServerRevisionDate = value;
					this.SendPropertyChanged("ServerRevisionDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of optimistic concurrency checks. The value is
		/// held in a Link, so it can be loaded later instead of with the row.
		/// </summary>
		[Column(Storage="_HashValue", DbType="Binary(128)", UpdateCheck=UpdateCheck.Never)]
		public Binary HashValue
		{
			get
			{
				return this._HashValue.Value;
			}
			set
			{
				if ((this._HashValue.Value != value))
				{
					this.SendPropertyChanging();
					this._HashValue.Value = value;
					this.SendPropertyChanged("HashValue");
				}
			}
		}
		
		[Column(Storage="_ClientRevision", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ClientRevision
		{
			get
			{
				return this._ClientRevision;
			}
			set
			{
				if ((this._ClientRevision != value))
				{
					this.SendPropertyChanging();
					this._ClientRevision = value;
					this.SendPropertyChanged("ClientRevision");
				}
			}
		}
		
		[Column(Storage="_ClientLastSynchronizedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ClientLastSynchronizedDate
		{
			get
			{
				return this._ClientLastSynchronizedDate;
			}
			set
			{
				if ((this._ClientLastSynchronizedDate != value))
				{
					this.SendPropertyChanging();
					this._ClientLastSynchronizedDate = value;
					this.SendPropertyChanged("ClientLastSynchronizedDate");
				}
			}
		}
		
		[Column(Storage="_IsDeactivated", DbType="Bit")]
		public System.Nullable<bool> IsDeactivated
		{
			get
			{
				return this._IsDeactivated;
			}
			set
			{
				if ((this._IsDeactivated != value))
				{
					this.SendPropertyChanging();
					this._IsDeactivated = value;
					this.SendPropertyChanged("IsDeactivated");
				}
			}
		}
		
		[Association(Name="Project_ProjectOwner", Storage="_Project", ThisKey="ProjectID", OtherKey="ProjectID", IsForeignKey=true)]
		public Project Project
		{
			get
			{
				return this._Project.Entity;
			}
			set
			{
				Project previousValue = this._Project.Entity;
				// The second test lets even an unchanged value, such as null on a fresh object, be
				// recorded as assigned.
				if (((previousValue != value) 
							|| (this._Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old project is detached on both sides before the new one is attached.
					if ((previousValue != null))
					{
						this._Project.Entity = null;
						previousValue.ProjectOwner = null;
					}
					this._Project.Entity = value;
					if ((value != null))
					{
						// This sets the one-to-one back-reference, then writes the key straight
						// into the field. Going through ProjectID's setter would throw here,
						// because the association now has an assigned value.
						value.ProjectOwner = this;
						this._ProjectID = value.ProjectID;
					}
					else
					{
						// Clearing the project resets the key to Guid.Empty.
						this._ProjectID = default(System.Guid);
					}
					this.SendPropertyChanged("Project");
				}
			}
		}
		
		[Association(Name="User_ProjectOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						// A user can hold many owner rows, so this entity is removed from the old
						// user's collection rather than having a single reference nulled.
						previousValue.ProjectOwners_UserID.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.ProjectOwners_UserID.Add(this);
						// The key is copied into the field, bypassing UserID's setter for the same
						// reason as with Project.
						this._UserID = value.UserID;
					}
					else
					{
						this._UserID = default(System.Guid);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Lists one member for each mapped column and association, in the order they are declared
		/// above.
		/// </summary>
		public enum PropertyMembers
		{
			
			ProjectID,
			
			UserID,
			
			ServerRevision,
			
			ServerRevisionDate,
			
			HashValue,
			
			ClientRevision,
			
			ClientLastSynchronizedDate,
			
			IsDeactivated,
			Project,
			User
			
		}
	}
}
