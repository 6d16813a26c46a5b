/*
 * Maps the ProcessFluidOwner table for LINQ to SQL. Each row ties one ProcessFluid to one User by
 * their Guid keys and carries nullable server and client revision values and a 128-byte hash.
 * Every setter changes state only when the new value differs. It raises PropertyChanging, stores
 * the value, then raises PropertyChanged, and events go out only while PropertyChangeEventsEnabled
 * is true. The two association setters keep both ends of each link in step and copy the related
 * entity's key into the foreign-key field.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ProcessFluidOwner")]
	public class ProcessFluidOwner : Interfaces.IKeyEntity<System.Guid>, Interfaces.IKeyEntity, Interfaces.IOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Serves as both primary key and foreign key to ProcessFluid, so a ProcessFluid has at
		/// most one owner row.
		/// </summary>
		private System.Guid _ProcessFluidID;
		
		private System.Guid _UserID;
		
		private System.Nullable<System.Guid> _ServerRevision;
		
		private System.Nullable<System.DateTime> _ServerRevisionDate;
		
		/// <summary>
		/// Wrapped in Link so LINQ to SQL can fill the hash separately from the rest of the row.
		/// </summary>
		private Link<System.Data.Linq.Binary> _HashValue;
		
		private System.Nullable<System.Guid> _ClientRevision;
		
		private EntityRef<ProcessFluid> _ProcessFluid;
		
		private EntityRef<User> _User;

		/// <summary>Interface to the onwed Entity</summary>
		public Interfaces.IOwnedEntity OwnedEntity { get { return ProcessFluid; } }

    #region Notify property changing support
    /// <summary>Enables this CompuTrace Entity to send PropertyChange events.</summary>
    public bool PropertyChangeEventsEnabled { get; set; }

    /// <summary>See <see cref="INotifyPropertyChanging.PropertyChanging"/></summary>
    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>See <see cref="INotifyPropertyChanged.PropertyChanged"/></summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>Empty changing event arguments.</summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    /// <summary>Sends property changing event to all event subscribers.</summary>
    /// <remarks>This method can be overridden for derivitive classes.</remarks>
    public virtual void SendPropertyChanging()
    {
      // An event is raised only when there is a subscriber and events are enabled; otherwise the
      // call does nothing.
      if ((this.PropertyChanging != null) && (PropertyChangeEventsEnabled))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>Sends property changed event to all event subscribers.</summary>
    /// <param name="propertyName">Name of the peoperty that has changed</param>
    /// <remarks>This method can be overridden for derivitive classes.</remarks>
    public virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null) && (PropertyChangeEventsEnabled))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    public ProcessFluidOwner()
    {
      // Events start enabled. The default EntityRef values have nothing loaded or assigned, which
      // is what allows the key setters to accept values later.
      this.PropertyChangeEventsEnabled = true;
			this._ProcessFluid = default(EntityRef<ProcessFluid>);
      this._User = default(EntityRef<User>);
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessFluidID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public System.Guid ProcessFluidID
    {
      get
      {
        return this._ProcessFluidID;
      }
      set
      {
        if ((this._ProcessFluidID != value))
        {
		  // Once the ProcessFluid reference is loaded or assigned, the raw key is locked, because
		  // the ID and the reference would otherwise disagree. To change it, assign the
		  // ProcessFluid property instead.
		  if (this._ProcessFluid.HasLoadedOrAssignedValue)
		  {
		    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
		  }
          this.SendPropertyChanging();
          this._ProcessFluidID = value;
          this.SendPropertyChanged("ProcessFluidID");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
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
		  // Same lock as ProcessFluidID: after User is loaded or assigned, change UserID through
		  // the User property.
		  if (this._User.HasLoadedOrAssignedValue)
		  {
		    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
		  }
          this.SendPropertyChanging();
          this._UserID = value;
          this.SendPropertyChanged("UserID");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevision", DbType="UniqueIdentifier")]
    public System.Nullable<System.Guid> ServerRevision
    {
      get
      {
        return this._ServerRevision;
      }
      set
      {
        // Lifted comparison treats two nulls as equal, so setting null over null raises no events.
        if ((this._ServerRevision != value))
        {
          this.SendPropertyChanging();
          this._ServerRevision = value;
          this.SendPropertyChanged("ServerRevision");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevisionDate", DbType="DateTime")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashValue", DbType="Binary(128)", UpdateCheck=UpdateCheck.Never)]
    public System.Data.Linq.Binary HashValue
    {
      get
      {
        return this._HashValue.Value;
      }
      set
      {
        // Reading and writing go through the Link's Value, and the comparison uses Binary's
        // inequality operator.
        if ((this._HashValue.Value != value))
        {
          this.SendPropertyChanging();
          this._HashValue.Value = value;
          this.SendPropertyChanged("HashValue");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientRevision", DbType="UniqueIdentifier")]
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
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessFluid_ProcessFluidOwner", Storage="_ProcessFluid", ThisKey="ProcessFluidID", OtherKey="ProcessFluidID", IsForeignKey=true)]
    public ProcessFluid ProcessFluid
    {
      get
      {
        return this._ProcessFluid.Entity;
      }
      set
      {
        ProcessFluid previousValue = this._ProcessFluid.Entity;
		// Runs when the value differs, or when nothing was ever loaded or assigned. For example, a
		// first assignment of null still runs and marks the reference as assigned.
		if (((previousValue != value) 
					|| (this._ProcessFluid.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The link is cleared here before the old fluid's back-reference is reset, so this
            // side already points nowhere when that happens.
            this._ProcessFluid.Entity = null;
            previousValue.ProcessFluidOwner = null;
          }
          this._ProcessFluid.Entity = value;
          if ((value != null))
          {
            value.ProcessFluidOwner = this;
            // The key is written to the field, not the property, because the ProcessFluidID setter
            // would throw now that the reference is assigned. No ProcessFluidID event is raised.
            this._ProcessFluidID = value.ProcessFluidID;
          }
          else
          {
            // Clearing the reference sets the key to Guid.Empty, not to a missing value.
            this._ProcessFluidID = default(System.Guid);
          }
          this.SendPropertyChanged("ProcessFluid");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ProcessFluidOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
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
            // Unlike ProcessFluid's single back-reference, User keeps its owners in a collection,
            // so the link is removed from the old user's list.
            previousValue.ProcessFluidOwners_UserID.Remove(this);
          }
          this._User.Entity = value;
          if ((value != null))
          {
            // Adds this row to the new user's list and copies that user's key directly into the
            // field, bypassing the UserID setter's lock.
            value.ProcessFluidOwners_UserID.Add(this);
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
    /// Numbers each mapped property in declaration order, from 0 for ProcessFluidID to 7 for User.
    /// </summary>
    public enum PropertyMembers
      {
        ProcessFluidID = 0,
        UserID = 1,
        ServerRevision = 2,
        ServerRevisionDate = 3,
        HashValue = 4,
        ClientRevision = 5,
        ProcessFluid = 6,
        User = 7
      }
	}
}
#pragma warning restore 1591
