/*
 * Maps one row of the DesignErrorSuggestedSolutionEntry table through LINQ to SQL, linking a
 * DesignError to a DesignErrorSuggestedSolution with an Order and an IsParallelHeater flag. Every
 * setter runs the same sequence when the value differs: Changing hook, PropertyChanging, store,
 * PropertyChanged, Changed hook. The hooks and both events are skipped while
 * PropertyChangeEventsEnabled is false. The two integer foreign keys are kept in step with their
 * EntityRef associations: assigning an association rewrites its key and updates the related
 * entity's collection, and changing a key directly throws once its association has been loaded or
 * assigned.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DesignErrorSuggestedSolutionEntry")]
	public partial class DesignErrorSuggestedSolutionEntry : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Primary key; it is not marked as database generated, so the caller supplies it, and
		/// UpdateCheck.Never leaves it out of the optimistic concurrency check on update.
		/// </summary>
		private int _DesignErrorSuggestedSolutionEntryID;
		/// <summary>
		/// Foreign key to DesignErrorSuggestedSolution; the association setter writes this field
		/// directly, so it can change without the DesignErrorSuggestedSolutionID setter or its
		/// events running.
		/// </summary>
		private int _DesignErrorSuggestedSolutionID;
		private int _DesignErrorID;
		private int _Order;
    	private bool _IsParallelHeater;    
		/// <summary>
		/// Holds the related entity once it is loaded or assigned; the default value holds none and
		/// reports HasLoadedOrAssignedValue as false, which is what lets the key setters run on a
		/// fresh object.
		/// </summary>
		private EntityRef<DesignError> _DesignError;
		private EntityRef<DesignErrorSuggestedSolution> _DesignErrorSuggestedSolution;

    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration is removed along with every call to it, so
    /// these hooks cost nothing unless another part of this partial class implements them.
    /// </summary>
    partial void OnCreated();
    partial void OnDesignErrorSuggestedSolutionEntryIDChanging(int value);
    partial void OnDesignErrorSuggestedSolutionEntryIDChanged();
    partial void OnDesignErrorSuggestedSolutionIDChanging(int value);
    partial void OnDesignErrorSuggestedSolutionIDChanged();
    partial void OnDesignErrorIDChanging(int value);
    partial void OnDesignErrorIDChanged();
    partial void OnOrderChanging(int value);
    partial void OnOrderChanged();
    partial void OnIsParallelHeaterChanging(bool value);
    partial void OnIsParallelHeaterChanged();
    partial void OnDesignErrorChanging(DesignError value);
    partial void OnDesignErrorChanged();
    partial void OnDesignErrorSuggestedSolutionChanging(DesignErrorSuggestedSolution value);
    partial void OnDesignErrorSuggestedSolutionChanged();
    #endregion

        /// <summary>
        /// When false, setters still store new values but raise neither event and call no Changing
        /// or Changed hook, so any subscriber, such as a change tracker listening to
        /// PropertyChanging, is not told about the change.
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
    	DesignErrorSuggestedSolutionEntryID, 
    	DesignErrorSuggestedSolutionID,
    	DesignErrorID,
    	Order,
    	IsParallelHeater,
    	DesignError, 
    	DesignErrorSuggestedSolution,
    };
    /// <summary>
    /// One shared instance with no property name, so a PropertyChanging listener learns only that
    /// some property of this entity is about to change, not which one.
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
		/// Both references start empty and OnCreated runs last, so an implemented hook sees the
		/// object fully initialised.
		/// </summary>
		public DesignErrorSuggestedSolutionEntry()
		{
			this.PropertyChangeEventsEnabled = true;
			this._DesignError = default(EntityRef<DesignError>);
			this._DesignErrorSuggestedSolution = default(EntityRef<DesignErrorSuggestedSolution>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignErrorSuggestedSolutionEntryID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int DesignErrorSuggestedSolutionEntryID
		{
			get
			{
				return this._DesignErrorSuggestedSolutionEntryID;
			}
			set
			{
				if ((this._DesignErrorSuggestedSolutionEntryID != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionEntryIDChanging(value); }
					this.SendPropertyChanging();
					this._DesignErrorSuggestedSolutionEntryID = value;
					this.SendPropertyChanged("DesignErrorSuggestedSolutionEntryID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionEntryIDChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignErrorSuggestedSolutionID", DbType="Int NOT NULL", CanBeNull=false)]
		public int DesignErrorSuggestedSolutionID
		{
			get
			{
				return this._DesignErrorSuggestedSolutionID;
			}
			set
			{
				if ((this._DesignErrorSuggestedSolutionID != value))
				{
					// Once the solution reference is loaded or assigned, the key must change
					// through the association; for example, after loading an entry whose solution
					// has ID 3, setting this property to 4 throws instead of leaving key and
					// reference disagreeing.
					if (this._DesignErrorSuggestedSolution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionIDChanging(value); }
					this.SendPropertyChanging();
					this._DesignErrorSuggestedSolutionID = value;
					this.SendPropertyChanged("DesignErrorSuggestedSolutionID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionIDChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignErrorID", DbType="Int NOT NULL", CanBeNull=false)]
		public int DesignErrorID
		{
			get
			{
				return this._DesignErrorID;
			}
			set
			{
				if ((this._DesignErrorID != value))
				{
					if (this._DesignError.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorIDChanging(value); }
					this.SendPropertyChanging();
					this._DesignErrorID = value;
					this.SendPropertyChanged("DesignErrorID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorIDChanged(); }
				}
			}
		}
		
		/// <summary>
		/// ORDER is a reserved word in SQL, so the column name is bracketed to be usable in
		/// generated statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Order", Name="[Order]", DbType="Int NOT NULL", CanBeNull = false)]
		public int Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnOrderChanging(value); }
					this.SendPropertyChanging();
					this._Order = value;
					this.SendPropertyChanged("Order");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnOrderChanged(); }
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsParallelHeater", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool IsParallelHeater
        {
          get
          {
          return this._IsParallelHeater;
          }
          set
          {
          if ((this._IsParallelHeater != value))
            {
              if (this.PropertyChangeEventsEnabled == true)
                { this.OnIsParallelHeaterChanging(value); }
              this.SendPropertyChanging();
              this._IsParallelHeater = value;
              this.SendPropertyChanged("IsParallelHeater");
              if (this.PropertyChangeEventsEnabled == true)
                { this.OnIsParallelHeaterChanged(); }
            }
          }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignErrorSuggestedSolutionEntry", Storage="_DesignError", ThisKey="DesignErrorID", OtherKey="DesignErrorID", IsForeignKey=true)]
		public DesignError DesignError
		{
			get
			{
				return this._DesignError.Entity;
			}
			set
			{
				DesignError previousValue = this._DesignError.Entity;
				// Also runs when nothing has been loaded or assigned yet, so assigning null to a
				// fresh entry still marks the reference as assigned and resets the key to 0.
				if (((previousValue != value) 
							|| (this._DesignError.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorChanging(value); }
					this.SendPropertyChanging();
					// The reference is cleared before Remove, so if the removal sets this property
					// back to null, the setter sees null equal to null on an assigned reference
					// and does nothing instead of recursing.
					if ((previousValue != null))
					{
						this._DesignError.Entity = null;
						previousValue.DesignErrorSuggestedSolutionEntries_DesignErrorID.Remove(this);
					}
					this._DesignError.Entity = value;
					if ((value != null))
					{
						// The key is copied from the new entity; assigning a DesignError whose
						// DesignErrorID is 7 sets the key to 7 without the DesignErrorID setter,
						// so its exception never applies here.
						value.DesignErrorSuggestedSolutionEntries_DesignErrorID.Add(this);
						this._DesignErrorID = value.DesignErrorID;
					}
					else
					{
						this._DesignErrorID = default(int);
					}
					// Only the association change is announced; the key field it rewrote gets no
					// separate DesignErrorID notification.
					this.SendPropertyChanged("DesignError");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorChanged(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignErrorSuggestedSolution_DesignErrorSuggestedSolutionEntry", Storage="_DesignErrorSuggestedSolution", ThisKey="DesignErrorSuggestedSolutionID", OtherKey="DesignErrorSuggestedSolutionID", IsForeignKey=true)]
		public DesignErrorSuggestedSolution DesignErrorSuggestedSolution
		{
			get
			{
				return this._DesignErrorSuggestedSolution.Entity;
			}
			set
			{
				DesignErrorSuggestedSolution previousValue = this._DesignErrorSuggestedSolution.Entity;
				// Same sequence as the DesignError setter, applied to the solution reference, its
				// collection on the other side and its DesignErrorSuggestedSolutionID key.
				if (((previousValue != value) 
							|| (this._DesignErrorSuggestedSolution.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionChanging(value); }
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DesignErrorSuggestedSolution.Entity = null;
						previousValue.DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID.Remove(this);
					}
					this._DesignErrorSuggestedSolution.Entity = value;
					if ((value != null))
					{
						value.DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID.Add(this);
						this._DesignErrorSuggestedSolutionID = value.DesignErrorSuggestedSolutionID;
					}
					else
					{
						this._DesignErrorSuggestedSolutionID = default(int);
					}
					this.SendPropertyChanged("DesignErrorSuggestedSolution");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnDesignErrorSuggestedSolutionChanged(); }
				}
			}
		}
	}
}
#pragma warning restore 1591
