/*
 * Maps four SQL Server tables to LINQ to SQL entity classes: connection kits, kit types, control
 * switch types and control types. Each class keeps its column values in private fields named by
 * the Storage attributes. Every column setter follows the same order: return on an equal value,
 * call the Changing hook, raise PropertyChanging, write the field, raise PropertyChanged, then
 * call the Changed hook. Both events are gated by a per-instance PropertyChangeEventsEnabled flag.
 * One-to-many links stay consistent from both ends: parent EntitySets call attach and detach
 * handlers that set the child's back reference, and the kit's reference setters update the parent
 * collection and copy the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartConnectionKit")]
	public partial class CatalogPartConnectionKit : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Backing field for the identity key. Because Storage names this field, LINQ to SQL writes
		/// it directly when it loads a row, so materializing a kit runs no setter, hook or event.
		/// </summary>
		private int _CatalogPartConnectionKitID;
		
		private int _CatalogPartID;
		
		private int _CatalogPartConnectionKitTypeID;
		
		/// <summary>
		/// PETK, SCTK and ET are NOT NULL integer columns whose setters test only for equality, so
		/// any int, including zero or negative values, is accepted.
		/// </summary>
		private int _PETK;
		
		private int _SCTK;
		
		private int _ET;
		
		private int _MaxCablePasses;
		
		private bool _AreKitsPerCablePass;
		
		/// <summary>
		/// Four separate ConnectionComponent collections, each bound to a different key column on
		/// ConnectionComponent: PowerConnectionKitID, SpliceConnectionKitID, TeeConnectionKitID and
		/// EndSealConnectionKitID. Adding a component to one set touches only the back reference
		/// for that role.
		/// </summary>
		private EntitySet<ConnectionComponent> _ConnectionComponents_PowerConnectionKitID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_SpliceConnectionKitID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_TeeConnectionKitID;
		
		private EntitySet<ConnectionComponent> _ConnectionComponents_EndSealConnectionKitID;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on these two references decides whether CatalogPartID and
		/// CatalogPartConnectionKitTypeID may still be set directly.
		/// </summary>
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<CatalogPartConnectionKitType> _CatalogPartConnectionKitType;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Under C# partial method rules, a hook with no implementing declaration is dropped along
		/// with every call to it.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCatalogPartConnectionKitIDChanging(int value);
		partial void OnCatalogPartConnectionKitIDChanged();
		partial void OnCatalogPartIDChanging(int value);
		partial void OnCatalogPartIDChanged();
		partial void OnCatalogPartConnectionKitTypeIDChanging(int value);
		partial void OnCatalogPartConnectionKitTypeIDChanged();
		partial void OnPETKChanging(int value);
		partial void OnPETKChanged();
		partial void OnSCTKChanging(int value);
		partial void OnSCTKChanged();
		partial void OnETChanging(int value);
		partial void OnETChanged();
		partial void OnMaxCablePassesChanging(int value);
		partial void OnMaxCablePassesChanged();
		partial void OnAreKitsPerCablePassChanging(bool value);
		partial void OnAreKitsPerCablePassChanged();
		partial void OnCatalogPartChanged();
		partial void OnCatalogPartConnectionKitTypeChanged();
		#endregion

		/// <summary>
		/// When false, both Send methods return without raising anything, but column setters still
		/// write their fields and call their hooks. A DataContext that tracks this entity through
		/// INotifyPropertyChanging therefore gets no signal for edits made while the flag is false.
		/// </summary>
		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the shared emptyChangingEventArgs, so listeners learn that a change is coming but
		/// not which property. It fires before the field is written, so a listener can still read
		/// the old value.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanging(this, emptyChangingEventArgs);
			}	
		}
		
		/// <summary>
		/// Allocates new event args on each call, carrying the name the setter passes, for example
		/// "PETK".
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Binds each collection to this instance's attach and detach handlers. The two references
		/// start with no loaded or assigned value, which is what lets a new kit take CatalogPartID
		/// and CatalogPartConnectionKitTypeID through their setters without throwing.
		/// </summary>
		public CatalogPartConnectionKit()
		{
			PropertyChangeEventsEnabled = true;
			this._ConnectionComponents_PowerConnectionKitID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_PowerConnectionKitID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_PowerConnectionKitID));
			this._ConnectionComponents_SpliceConnectionKitID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_SpliceConnectionKitID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_SpliceConnectionKitID));
			this._ConnectionComponents_TeeConnectionKitID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_TeeConnectionKitID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_TeeConnectionKitID));
			this._ConnectionComponents_EndSealConnectionKitID = new EntitySet<ConnectionComponent>(new Action<ConnectionComponent>(this.attach_ConnectionComponents_EndSealConnectionKitID), new Action<ConnectionComponent>(this.detach_ConnectionComponents_EndSealConnectionKitID));
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._CatalogPartConnectionKitType = default(EntityRef<CatalogPartConnectionKitType>);
			// OnCreated runs last, so a hook implementation sees the collections already built.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this IDENTITY key on insert, and AutoSync.OnInsert copies it back
		/// after submit. UpdateCheck.Never leaves it out of the optimistic-concurrency check, while
		/// the other columns here use the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartConnectionKitID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartConnectionKitID
		{
			get
			{
				return this._CatalogPartConnectionKitID;
			}
			set
			{
				// An equal value returns early, so reassigning the current key raises no events
				// and calls no hooks.
				if ((this._CatalogPartConnectionKitID != value))
				{
                    this.OnCatalogPartConnectionKitIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartConnectionKitID = value;
					this.SendPropertyChanged("CatalogPartConnectionKitID");
                    this.OnCatalogPartConnectionKitIDChanged();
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
					// Once CatalogPart has been loaded or assigned, the raw key is locked. For
					// example, with CatalogPart set and CatalogPartID 5, assigning 7 throws, while
					// assigning 5 returns earlier without error. To move the kit, set the
					// CatalogPart property, which rewrites _CatalogPartID itself.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartConnectionKitTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartConnectionKitTypeID
		{
			get
			{
				return this._CatalogPartConnectionKitTypeID;
			}
			set
			{
				if ((this._CatalogPartConnectionKitTypeID != value))
				{
					// Same guard as for CatalogPartID: once the kit type reference holds a value,
					// change the key through CatalogPartConnectionKitType instead.
					if (this._CatalogPartConnectionKitType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartConnectionKitTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartConnectionKitTypeID = value;
					this.SendPropertyChanged("CatalogPartConnectionKitTypeID");
					this.OnCatalogPartConnectionKitTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PETK", DbType="Int NOT NULL", CanBeNull=false)]
		public int PETK
		{
			get
			{
				return this._PETK;
			}
			set
			{
				if ((this._PETK != value))
				{
					this.OnPETKChanging(value);
					this.SendPropertyChanging();
					this._PETK = value;
					this.SendPropertyChanged("PETK");
					this.OnPETKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCTK", DbType="Int NOT NULL", CanBeNull=false)]
		public int SCTK
		{
			get
			{
				return this._SCTK;
			}
			set
			{
				if ((this._SCTK != value))
				{
					this.OnSCTKChanging(value);
					this.SendPropertyChanging();
					this._SCTK = value;
					this.SendPropertyChanged("SCTK");
					this.OnSCTKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ET", DbType="Int NOT NULL", CanBeNull=false)]
		public int ET
		{
			get
			{
				return this._ET;
			}
			set
			{
				if ((this._ET != value))
				{
					this.OnETChanging(value);
					this.SendPropertyChanging();
					this._ET = value;
					this.SendPropertyChanged("ET");
					this.OnETChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as given with no range check; the setter compares only against the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxCablePasses", DbType="Int NOT NULL", CanBeNull=false)]
		public int MaxCablePasses
		{
			get
			{
				return this._MaxCablePasses;
			}
			set
			{
				if ((this._MaxCablePasses != value))
				{
					this.OnMaxCablePassesChanging(value);
					this.SendPropertyChanging();
					this._MaxCablePasses = value;
					this.SendPropertyChanged("MaxCablePasses");
					this.OnMaxCablePassesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreKitsPerCablePass", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool AreKitsPerCablePass
		{
			get
			{
				return this._AreKitsPerCablePass;
			}
			set
			{
				if ((this._AreKitsPerCablePass != value))
				{
					this.OnAreKitsPerCablePassChanging(value);
					this.SendPropertyChanging();
					this._AreKitsPerCablePass = value;
					this.SendPropertyChanged("AreKitsPerCablePass");
					this.OnAreKitsPerCablePassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKit_ConnectionComponent", Storage="_ConnectionComponents_PowerConnectionKitID", ThisKey="CatalogPartConnectionKitID", OtherKey="PowerConnectionKitID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_PowerConnectionKitID
		{
			get
			{
				return this._ConnectionComponents_PowerConnectionKitID;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence. Items leaving or
				// joining the set pass through the detach and attach handlers below, so their
				// power-kit back references follow.
				this._ConnectionComponents_PowerConnectionKitID.Assign(value);
			}
		}

        /// <summary>
        /// The EntitySet calls this when a component is added. It raises PropertyChanging on the
        /// kit, then points the component's power-kit reference back at this kit so both ends
        /// agree.
        /// </summary>
        private void attach_ConnectionComponents_PowerConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_PowerConnectionKitID = this;
		}
		
		/// <summary>
		/// Clears only the power-kit reference when the component leaves this set; the component's
		/// splice, tee and end-seal references are left as they are.
		/// </summary>
		private void detach_ConnectionComponents_PowerConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_PowerConnectionKitID = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKit_ConnectionComponent1", Storage="_ConnectionComponents_SpliceConnectionKitID", ThisKey="CatalogPartConnectionKitID", OtherKey="SpliceConnectionKitID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_SpliceConnectionKitID
		{
			get
			{
				return this._ConnectionComponents_SpliceConnectionKitID;
			}
			set
			{
				this._ConnectionComponents_SpliceConnectionKitID.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as the power-kit handlers, applied to the component's splice-kit reference.
		/// </summary>
		private void attach_ConnectionComponents_SpliceConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_SpliceConnectionKitID = this;
		}
		
		private void detach_ConnectionComponents_SpliceConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_SpliceConnectionKitID = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKit_ConnectionComponent2", Storage="_ConnectionComponents_TeeConnectionKitID", ThisKey="CatalogPartConnectionKitID", OtherKey="TeeConnectionKitID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_TeeConnectionKitID
		{
			get
			{
				return this._ConnectionComponents_TeeConnectionKitID;
			}
			set
			{
				this._ConnectionComponents_TeeConnectionKitID.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as the power-kit handlers, applied to the component's tee-kit reference.
		/// </summary>
		private void attach_ConnectionComponents_TeeConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_TeeConnectionKitID = this;
		}
		
		private void detach_ConnectionComponents_TeeConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_TeeConnectionKitID = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKit_ConnectionComponent3", Storage="_ConnectionComponents_EndSealConnectionKitID", ThisKey="CatalogPartConnectionKitID", OtherKey="EndSealConnectionKitID")]
		public EntitySet<ConnectionComponent> ConnectionComponents_EndSealConnectionKitID
		{
			get
			{
				return this._ConnectionComponents_EndSealConnectionKitID;
			}
			set
			{
				this._ConnectionComponents_EndSealConnectionKitID.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as the power-kit handlers, applied to the component's end-seal-kit
		/// reference.
		/// </summary>
		private void attach_ConnectionComponents_EndSealConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_EndSealConnectionKitID = this;
		}
		
		private void detach_ConnectionComponents_EndSealConnectionKitID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKit_EndSealConnectionKitID = null;
		}
		
		/// <summary>
		/// IsForeignKey marks the kit as the child side. Its CatalogPartID matches CatalogPartID on
		/// CatalogPart, whose CatalogPartConnectionKits_CatalogPartID collection holds the kits.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartConnectionKit", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// The body runs when the parent changes, or when the reference has never been
				// loaded or assigned. So even assigning null to a fresh kit marks the reference as
				// assigned and sets CatalogPartID to 0.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, in the same order and for the
						// same re-entry reason traced in CatalogPartConnectionKitType below.
						this._CatalogPart.Entity = null;
						previousValue.CatalogPartConnectionKits_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CatalogPartConnectionKits_CatalogPartID.Add(this);
						// The key is copied into the field rather than set through CatalogPartID,
						// which would throw now that the reference holds a value. This also skips
						// the CatalogPartID hooks and its change event.
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						// A null parent resets the key to 0, which is still written to the NOT
						// NULL column if the kit is submitted this way.
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
					
						// Unlike the column setters, this hook runs only while events are enabled.
						if(PropertyChangeEventsEnabled)
                            this.OnCatalogPartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKitType_CatalogPartConnectionKit", Storage="_CatalogPartConnectionKitType", ThisKey="CatalogPartConnectionKitTypeID", OtherKey="CatalogPartConnectionKitTypeID", IsForeignKey=true)]
		public CatalogPartConnectionKitType CatalogPartConnectionKitType
		{
			get
			{
				return this._CatalogPartConnectionKitType.Entity;
			}
			set
			{
				CatalogPartConnectionKitType previousValue = this._CatalogPartConnectionKitType.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartConnectionKitType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Example of moving kit K from type A to type B. The reference is nulled
						// first. A's Remove then calls A's detach handler, which sets
						// K.CatalogPartConnectionKitType to null. That nested call finds null
						// equal to null on an assigned reference and does nothing.
						this._CatalogPartConnectionKitType.Entity = null;
						previousValue.CatalogPartConnectionKits_CatalogPartConnectionKitTypeID.Remove(this);
					}
					// The reference is set to B before B's Add. B's attach handler then sets
					// K.CatalogPartConnectionKitType to B, which already equals the stored value,
					// so that call returns at once.
					this._CatalogPartConnectionKitType.Entity = value;
					if ((value != null))
					{
						value.CatalogPartConnectionKits_CatalogPartConnectionKitTypeID.Add(this);
						// If B has key 3, K's CatalogPartConnectionKitTypeID becomes 3 here,
						// without going through the guarded ID setter.
						this._CatalogPartConnectionKitTypeID = value.CatalogPartConnectionKitTypeID;
					}
					else
					{
						this._CatalogPartConnectionKitTypeID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKitType");
					
						if(PropertyChangeEventsEnabled)
                            this.OnCatalogPartConnectionKitTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A single static instance is shared by every PropertyChanging raise of this class, so
		/// raising that event allocates nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


		 /// <summary>
		 /// Lists the eight column properties and the two parent references, but not the four
		 /// ConnectionComponent collections.
		 /// </summary>
		 public enum PropertyMembers
		{
			CatalogPartConnectionKitID,
			CatalogPartID,
			CatalogPartConnectionKitTypeID,
			PETK,
			SCTK,
			ET,
			MaxCablePasses,
			AreKitsPerCablePass,
			CatalogPart,
			CatalogPartConnectionKitType
		} 
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartConnectionKitType")]
	public partial class CatalogPartConnectionKitType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Parent side of two one-to-many links, to CatalogPartConnectionKit and to
		/// ConnectionComponentTag, both keyed on CatalogPartConnectionKitTypeID.
		/// </summary>
		private int _CatalogPartConnectionKitTypeID;
		
		private string _ConfigurationName;
		
		private string _ConnectionKitTypeName;
		
		private string _ConnectionKitTypeDescription;
		
		private EntitySet<CatalogPartConnectionKit> _CatalogPartConnectionKits_CatalogPartConnectionKitTypeID;
		
		private EntitySet<ConnectionComponentTag> _ConnectionComponentTags_CatalogPartConnectionKitTypeID;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCatalogPartConnectionKitTypeIDChanging(int value);
		partial void OnCatalogPartConnectionKitTypeIDChanged();
		partial void OnConfigurationNameChanging(string value);
		partial void OnConfigurationNameChanged();
		partial void OnConnectionKitTypeNameChanging(string value);
		partial void OnConnectionKitTypeNameChanged();
		partial void OnConnectionKitTypeDescriptionChanging(string value);
		partial void OnConnectionKitTypeDescriptionChanged();
		#endregion

		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{ 
			if ((PropertyChanging != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanging(this, emptyChangingEventArgs);
			}	
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Binds both collections to this instance's handlers, so adding a kit or tag sets its
		/// reference to this type.
		/// </summary>
		public CatalogPartConnectionKitType()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogPartConnectionKits_CatalogPartConnectionKitTypeID = new EntitySet<CatalogPartConnectionKit>(new Action<CatalogPartConnectionKit>(this.attach_CatalogPartConnectionKits_CatalogPartConnectionKitTypeID), new Action<CatalogPartConnectionKit>(this.detach_CatalogPartConnectionKits_CatalogPartConnectionKitTypeID));
			this._ConnectionComponentTags_CatalogPartConnectionKitTypeID = new EntitySet<ConnectionComponentTag>(new Action<ConnectionComponentTag>(this.attach_ConnectionComponentTags_CatalogPartConnectionKitTypeID), new Action<ConnectionComponentTag>(this.detach_ConnectionComponentTags_CatalogPartConnectionKitTypeID));
			OnCreated();
		}
		
		/// <summary>
		/// Not IDENTITY or database-generated, so the caller must set the key before inserting a
		/// new type. UpdateCheck.Never keeps it out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartConnectionKitTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartConnectionKitTypeID
		{
			get
			{
				return this._CatalogPartConnectionKitTypeID;
			}
			set
			{
				if ((this._CatalogPartConnectionKitTypeID != value))
				{
					this.OnCatalogPartConnectionKitTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartConnectionKitTypeID = value;
					this.SendPropertyChanged("CatalogPartConnectionKitTypeID");
					this.OnCatalogPartConnectionKitTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This setter checks neither the 10-character limit nor null; it tests only for equality
		/// with the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigurationName", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ConfigurationName
		{
			get
			{
				return this._ConfigurationName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises nothing.
				if ((this._ConfigurationName != value))
				{
					this.OnConfigurationNameChanging(value);
					this.SendPropertyChanging();
					this._ConfigurationName = value;
					this.SendPropertyChanged("ConfigurationName");
					this.OnConfigurationNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(100) NOT NULL mapping is not enforced in this setter; only equality with the
		/// current value is tested.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionKitTypeName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ConnectionKitTypeName
		{
			get
			{
				return this._ConnectionKitTypeName;
			}
			set
			{
				if ((this._ConnectionKitTypeName != value))
				{
					this.OnConnectionKitTypeNameChanging(value);
					this.SendPropertyChanging();
					this._ConnectionKitTypeName = value;
					this.SendPropertyChanged("ConnectionKitTypeName");
					this.OnConnectionKitTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionKitTypeDescription", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ConnectionKitTypeDescription
		{
			get
			{
				return this._ConnectionKitTypeDescription;
			}
			set
			{
				if ((this._ConnectionKitTypeDescription != value))
				{
					this.OnConnectionKitTypeDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ConnectionKitTypeDescription = value;
					this.SendPropertyChanged("ConnectionKitTypeDescription");
					this.OnConnectionKitTypeDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKitType_CatalogPartConnectionKit", Storage="_CatalogPartConnectionKits_CatalogPartConnectionKitTypeID", ThisKey="CatalogPartConnectionKitTypeID", OtherKey="CatalogPartConnectionKitTypeID")]
		public EntitySet<CatalogPartConnectionKit> CatalogPartConnectionKits_CatalogPartConnectionKitTypeID
		{
			get
			{
				return this._CatalogPartConnectionKits_CatalogPartConnectionKitTypeID;
			}
			set
			{
				// Assign routes removed and added kits through the detach and attach handlers
				// below, so each kit's reference and key follow the set.
				this._CatalogPartConnectionKits_CatalogPartConnectionKitTypeID.Assign(value);
			}
		}

        /// <summary>
        /// Sets the kit's reference to this type. Through the kit's setter, that also copies this
        /// type's key, so a type with key 4 gives the kit CatalogPartConnectionKitTypeID 4.
        /// </summary>
        private void attach_CatalogPartConnectionKits_CatalogPartConnectionKitTypeID(CatalogPartConnectionKit entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKitType = this;
		}
		
		/// <summary>
		/// Sets the kit's reference to null, and through the kit's setter its
		/// CatalogPartConnectionKitTypeID drops to 0.
		/// </summary>
		private void detach_CatalogPartConnectionKits_CatalogPartConnectionKitTypeID(CatalogPartConnectionKit entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKitType = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartConnectionKitType_ConnectionComponentTag", Storage="_ConnectionComponentTags_CatalogPartConnectionKitTypeID", ThisKey="CatalogPartConnectionKitTypeID", OtherKey="CatalogPartConnectionKitTypeID")]
		public EntitySet<ConnectionComponentTag> ConnectionComponentTags_CatalogPartConnectionKitTypeID
		{
			get
			{
				return this._ConnectionComponentTags_CatalogPartConnectionKitTypeID;
			}
			set
			{
				this._ConnectionComponentTags_CatalogPartConnectionKitTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the added tag's CatalogPartConnectionKitType reference back at this type so both
		/// ends agree.
		/// </summary>
		private void attach_ConnectionComponentTags_CatalogPartConnectionKitTypeID(ConnectionComponentTag entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKitType = this;
		}
		
		/// <summary>
		/// Clears the removed tag's reference to this type.
		/// </summary>
		private void detach_ConnectionComponentTags_CatalogPartConnectionKitTypeID(ConnectionComponentTag entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartConnectionKitType = null;
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


		 /// <summary>
		 /// Lists only the four columns; the two collections have no entry.
		 /// </summary>
		 public enum PropertyMembers
		{
			CatalogPartConnectionKitTypeID,
			ConfigurationName,
			ConnectionKitTypeName,
			ConnectionKitTypeDescription
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartControlSwitchType")]
   public partial class CatalogPartControlSwitchType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Parent side of a one-to-many link to CatalogPartLocalControl on
		/// CatalogPartControlSwitchTypeID.
		/// </summary>
		private int _CatalogPartControlSwitchTypeID;
		
		private string _SwitchTypeName;
		
		private EntitySet<CatalogPartLocalControl> _CatalogPartLocalControls_CatalogPartControlSwitchTypeID;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCatalogPartControlSwitchTypeIDChanging(int value);
		partial void OnCatalogPartControlSwitchTypeIDChanged();
		partial void OnSwitchTypeNameChanging(string value);
		partial void OnSwitchTypeNameChanged();
		#endregion

        /// <summary>
        /// Same gating as the other classes: when false, both events are suppressed, but fields and
        /// hooks still update.
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanging(this, emptyChangingEventArgs);
			}	
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Binds the local-control collection to this instance's handlers before OnCreated runs.
		/// </summary>
		public CatalogPartControlSwitchType()
		{
            PropertyChangeEventsEnabled = true;
			this._CatalogPartLocalControls_CatalogPartControlSwitchTypeID = new EntitySet<CatalogPartLocalControl>(new Action<CatalogPartLocalControl>(this.attach_CatalogPartLocalControls_CatalogPartControlSwitchTypeID), new Action<CatalogPartLocalControl>(this.detach_CatalogPartLocalControls_CatalogPartControlSwitchTypeID));
			OnCreated();
		}
		
		/// <summary>
		/// Caller-supplied key, not database-generated, and excluded from concurrency checks by
		/// UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartControlSwitchTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartControlSwitchTypeID
		{
			get
			{
				return this._CatalogPartControlSwitchTypeID;
			}
			set
			{
				if ((this._CatalogPartControlSwitchTypeID != value))
				{
					this.OnCatalogPartControlSwitchTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartControlSwitchTypeID = value;
					this.SendPropertyChanged("CatalogPartControlSwitchTypeID");
					this.OnCatalogPartControlSwitchTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) limit and NOT NULL are not checked here; only equality with the current
		/// value is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SwitchTypeName
		{
			get
			{
				return this._SwitchTypeName;
			}
			set
			{
				if ((this._SwitchTypeName != value))
				{
					this.OnSwitchTypeNameChanging(value);
					this.SendPropertyChanging();
					this._SwitchTypeName = value;
					this.SendPropertyChanged("SwitchTypeName");
					this.OnSwitchTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartControlSwitchType_CatalogPartLocalControl", Storage="_CatalogPartLocalControls_CatalogPartControlSwitchTypeID", ThisKey="CatalogPartControlSwitchTypeID", OtherKey="CatalogPartControlSwitchTypeID")]
		public EntitySet<CatalogPartLocalControl> CatalogPartLocalControls_CatalogPartControlSwitchTypeID
		{
			get
			{
				return this._CatalogPartLocalControls_CatalogPartControlSwitchTypeID;
			}
			set
			{
				// Assign routes each removed and added local control through the detach and attach
				// handlers below.
				this._CatalogPartLocalControls_CatalogPartControlSwitchTypeID.Assign(value);
			}
		}

        /// <summary>
        /// Points the added local control's CatalogPartControlSwitchType reference back at this
        /// switch type.
        /// </summary>
        private void attach_CatalogPartLocalControls_CatalogPartControlSwitchTypeID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartControlSwitchType = this;
		}
		
		/// <summary>
		/// Clears the removed local control's switch-type reference; its control-type reference is
		/// left unchanged.
		/// </summary>
		private void detach_CatalogPartLocalControls_CatalogPartControlSwitchTypeID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartControlSwitchType = null;
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


		 /// <summary>
		 /// Lists only the two columns, not the local-control collection.
		 /// </summary>
		 public enum PropertyMembers
		{
			CatalogPartControlSwitchTypeID,
			SwitchTypeName,
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartControlType")]
   public partial class CatalogPartControlType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Parent side of a second one-to-many link to CatalogPartLocalControl, keyed on
		/// CatalogPartControlTypeID, so a local control carries a switch type and a control type on
		/// separate columns.
		/// </summary>
		private int _CatalogPartControlTypeID;
		
		private string _ControlTypeName;
		
		private EntitySet<CatalogPartLocalControl> _CatalogPartLocalControls_CatalogPartControlTypeID;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCatalogPartControlTypeIDChanging(int value);
		partial void OnCatalogPartControlTypeIDChanged();
		partial void OnControlTypeNameChanging(string value);
		partial void OnControlTypeNameChanged();
		#endregion

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanging(this, emptyChangingEventArgs);
			}	
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				if(PropertyChangeEventsEnabled)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Binds the local-control collection to this instance's handlers before OnCreated runs.
		/// </summary>
		public CatalogPartControlType()
		{
            PropertyChangeEventsEnabled = true;
			this._CatalogPartLocalControls_CatalogPartControlTypeID = new EntitySet<CatalogPartLocalControl>(new Action<CatalogPartLocalControl>(this.attach_CatalogPartLocalControls_CatalogPartControlTypeID), new Action<CatalogPartLocalControl>(this.detach_CatalogPartLocalControls_CatalogPartControlTypeID));
			OnCreated();
		}
		
		/// <summary>
		/// Caller-supplied key, not database-generated, and excluded from concurrency checks by
		/// UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartControlTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartControlTypeID
		{
			get
			{
				return this._CatalogPartControlTypeID;
			}
			set
			{
				if ((this._CatalogPartControlTypeID != value))
				{
					this.OnCatalogPartControlTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartControlTypeID = value;
					this.SendPropertyChanged("CatalogPartControlTypeID");
					this.OnCatalogPartControlTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) limit and NOT NULL are not checked here; only equality with the current
		/// value is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ControlTypeName
		{
			get
			{
				return this._ControlTypeName;
			}
			set
			{
				if ((this._ControlTypeName != value))
				{
					this.OnControlTypeNameChanging(value);
					this.SendPropertyChanging();
					this._ControlTypeName = value;
					this.SendPropertyChanged("ControlTypeName");
					this.OnControlTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartControlType_CatalogPartLocalControl", Storage="_CatalogPartLocalControls_CatalogPartControlTypeID", ThisKey="CatalogPartControlTypeID", OtherKey="CatalogPartControlTypeID")]
		public EntitySet<CatalogPartLocalControl> CatalogPartLocalControls_CatalogPartControlTypeID
		{
			get
			{
				return this._CatalogPartLocalControls_CatalogPartControlTypeID;
			}
			set
			{
				// Assign routes each removed and added local control through the detach and attach
				// handlers below.
				this._CatalogPartLocalControls_CatalogPartControlTypeID.Assign(value);
			}
		}

        /// <summary>
        /// Points the added local control's CatalogPartControlType reference back at this control
        /// type.
        /// </summary>
        private void attach_CatalogPartLocalControls_CatalogPartControlTypeID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartControlType = this;
		}
		
		/// <summary>
		/// Clears the removed local control's control-type reference; its switch-type reference is
		/// left unchanged.
		/// </summary>
		private void detach_CatalogPartLocalControls_CatalogPartControlTypeID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartControlType = null;
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


		 /// <summary>
		 /// Lists only the two columns, not the local-control collection.
		 /// </summary>
		 public enum PropertyMembers
		{
			CatalogPartControlTypeID,
			ControlTypeName,
		}
	}
}
#pragma warning restore 1591
