/*
 * Maps one row of the dbo.CatalogPartCableCompatibility table as a LINQ to SQL entity that ties a
 * cable to two catalog parts, one as the part and one as the parent part. Each foreign key is held
 * twice: as a plain int column field and as an EntityRef to the related object. The association
 * setters keep the two in step and also add or remove this row in the matching collection on the
 * related object. Every change raises PropertyChanging before the field is written and
 * PropertyChanged after it, so listeners such as a change-tracking DataContext see the old value
 * first. Once a related object has been loaded or assigned, its int key can no longer be set
 * directly.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Provider;
    using System.Collections.Generic;
    using System.ServiceModel;
    
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartCableCompatibility")]
	public partial class CatalogPartCableCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private int _CatalogPartCableCompatibilityID;
		
		private int _CableID;
		
		private int _ParentCatalogPartID;
		
		private int _CatalogPartID;
		
		/// <summary>
		/// References to the related rows, each paired with one of the int key fields above and
		/// with a collection on the related object that lists this row.
		/// </summary>
		private EntityRef<Cable> _Cable;
		
		private EntityRef<CatalogPart> _CatalogPart_CatalogPartID;
		
		private EntityRef<CatalogPart> _CatalogPart_ParentCatalogPartID;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCatalogPartCableCompatibilityIDChanging(int value);
    partial void OnCatalogPartCableCompatibilityIDChanged();
    partial void OnCableIDChanging(int value);
    partial void OnCableIDChanged();
    partial void OnParentCatalogPartIDChanging(int value);
    partial void OnParentCatalogPartIDChanged();
    partial void OnCatalogPartIDChanging(int value);
    partial void OnCatalogPartIDChanged();
    #endregion

        /// <summary>
        /// Enable or disable the PropertyChanging and PropertyChanged events
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with one shared argument whose property name is empty, so
        /// listeners learn that something is about to change but not which property. Nothing is
        /// raised while PropertyChangeEventsEnabled is false or no handler is attached.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new argument on each call, carrying the given name. While
        /// PropertyChangeEventsEnabled is false, updates reach no listener, including any change
        /// tracker subscribed to these events.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
		/// <summary>
		/// Events start enabled, and the three references start with nothing loaded or assigned,
		/// which is what lets the int key setters run before any related object is attached.
		/// </summary>
		public CatalogPartCableCompatibility()
		{
            this.PropertyChangeEventsEnabled = true;
			this._Cable = default(EntityRef<Cable>);
			this._CatalogPart_CatalogPartID = default(EntityRef<CatalogPart>);
			this._CatalogPart_ParentCatalogPartID = default(EntityRef<CatalogPart>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the database-assigned identity back after an insert, and
		/// UpdateCheck.Never keeps it out of concurrency checks. No reference stands behind this
		/// key, so its setter has no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCableCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartCableCompatibilityID
		{
			get
			{
				return this._CatalogPartCableCompatibilityID;
			}
			set
			{
				if ((this._CatalogPartCableCompatibilityID != value))
				{
					this.OnCatalogPartCableCompatibilityIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartCableCompatibilityID = value;
                    this.SendPropertyChanged("CatalogPartCableCompatibilityID");
					this.OnCatalogPartCableCompatibilityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CableID
		{
			get
			{
				return this._CableID;
			}
			set
			{
				if ((this._CableID != value))
				{
					// Once the Cable reference has been loaded or assigned, that reference owns
					// the key, so changing the key here throws rather than letting the two
					// disagree. Setting the same value returns before this check.
					if (this._Cable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCableIDChanging(value);
                    this.SendPropertyChanging();
					this._CableID = value;
                    this.SendPropertyChanged("CableID");
					this.OnCableIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCatalogPartID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ParentCatalogPartID
		{
			get
			{
				return this._ParentCatalogPartID;
			}
			set
			{
				if ((this._ParentCatalogPartID != value))
				{
					if (this._CatalogPart_ParentCatalogPartID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParentCatalogPartIDChanging(value);
                    this.SendPropertyChanging();
					this._ParentCatalogPartID = value;
                    this.SendPropertyChanged("ParentCatalogPartID");
					this.OnParentCatalogPartIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartID
		{
			get
			{
				return this._CatalogPartID;
			}
			set
			{
				if ((this._CatalogPartID != value))
				{
					if (this._CatalogPart_CatalogPartID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartID = value;
                    this.SendPropertyChanged("CatalogPartID");
					this.OnCatalogPartIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Keeps three things in step: the EntityRef, the CableID key, and the
		/// CatalogPartCableCompatibilities_CableID collections on the old and new cables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cable_CatalogPartCableCompatibility", Storage="_Cable", ThisKey="CableID", OtherKey="CableID", IsForeignKey=true)]
		public Cable Cable
		{
			get
			{
				return this._Cable.Entity;
			}
			set
			{
				Cable previousValue = this._Cable.Entity;
				// The second test lets a first assignment run even when old and new are both null.
				// For example, setting Cable = null on a new row stores null, marks the reference
				// as assigned and resets CableID to 0; after that, any change to CableID throws.
				if (((previousValue != value) 
							|| (this._Cable.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal. If removing from the old
						// cable's collection assigns null back onto this property, that call finds
						// nothing to change and returns.
						this._Cable.Entity = null;
						previousValue.CatalogPartCableCompatibilities_CableID.Remove(this);
					}
					this._Cable.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCableCompatibilities_CableID.Add(this);
						// Writes the backing field directly, because the CableID setter would
						// throw now that the reference holds a value, and no separate CableID
						// event is raised. Example: attaching a cable whose CableID is 42 leaves
						// CableID at 42.
						this._CableID = value.CableID;
					}
					else
					{
						// With no cable attached, the NOT NULL key falls back to 0 rather than
						// keeping the previous cable's id.
						this._CableID = default(int);
					}
					this.SendPropertyChanged("Cable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableCompatibility", Storage="_CatalogPart_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart_CatalogPartID
		{
			get
			{
				return this._CatalogPart_CatalogPartID.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart_CatalogPartID.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPart_CatalogPartID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPart_CatalogPartID.Entity = null;
						previousValue.CatalogPartCableCompatibilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart_CatalogPartID.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCableCompatibilities_CatalogPartID.Add(this);
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart_CatalogPartID");
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as the Cable setter. CatalogPart is reached through two
		/// separate associations, so this one uses its own collection,
		/// CatalogPartCableCompatibilities_ParentCatalogPartID, and its own key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableCompatibility1", Storage="_CatalogPart_ParentCatalogPartID", ThisKey="ParentCatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart_ParentCatalogPartID
		{
			get
			{
				return this._CatalogPart_ParentCatalogPartID.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart_ParentCatalogPartID.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPart_ParentCatalogPartID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPart_ParentCatalogPartID.Entity = null;
						previousValue.CatalogPartCableCompatibilities_ParentCatalogPartID.Remove(this);
					}
					this._CatalogPart_ParentCatalogPartID.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCableCompatibilities_ParentCatalogPartID.Add(this);
						// The parent key comes from the part's CatalogPartID, which is the
						// OtherKey of this association.
						this._ParentCatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._ParentCatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart_ParentCatalogPartID");
				}
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Numbers each mapped column and association in declaration order, from 0 to 6.
		/// </summary>
		public enum PropertyMembers : int
		{
			CatalogPartCableCompatibilityID = 0,
			CableID = 1,
			ParentCatalogPartID = 2,
			CatalogPartID = 3,
			Cable = 4,
			CatalogPart_CatalogPartID = 5,
			CatalogPart_ParentCatalogPartID = 6,
		}
	}
}
