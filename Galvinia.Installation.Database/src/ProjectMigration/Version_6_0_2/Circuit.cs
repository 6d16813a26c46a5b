/*
 * Maps one row of the dbo.Circuit table to an object for LINQ to SQL, with a change-notifying
 * property for each column, each foreign-key lookup and each child collection. Every setter sends
 * PropertyChanging before it writes a field and PropertyChanged after it, and
 * PropertyChangeEventsEnabled can turn both off. A foreign-key ID can only be set directly while
 * its related entity has not been loaded or assigned. Once that entity exists, its association
 * property keeps the ID field, this object and the other side's circuit collection in step. The
 * two child collections use attach and detach callbacks to point each added or removed child back
 * at this circuit, or away from it.
 */
#pragma warning disable 1591

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping names the database table, and each ColumnAttribute's Storage names the
	/// private field that LINQ to SQL reads and writes directly when it materializes or saves a
	/// row, without going through the property setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Circuit")]
	public class Circuit : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Primary key of the row, and the key that the two child collections and the DesignCircuit
		/// association match on.
		/// </summary>
		private System.Guid _CircuitID;
		
		/// <summary>
		/// Holds the project key. It is overwritten by the Project setter whenever a Project entity
		/// is assigned, and is Guid.Empty after Project is set to null.
		/// </summary>
		private System.Guid _ProjectID;
		
		/// <summary>
		/// Mapped to NVarChar(50) NOT NULL. Nothing in this class checks the length or rejects
		/// null, so a bad value fails only when the row is written.
		/// </summary>
		private string _CircuitName;
		
		private string _CustomerCircuitNumber;
		
		private int _CircuitOrder;
		
		/// <summary>
		/// Non-nullable lookup key. Setting AnalysisType to null stores 0 here, not a missing
		/// value.
		/// </summary>
		private int _AnalysisTypeID;
		
		private int _CircuitConfigurationID;
		
		private int _Voltage;
		
		private int _CircuitBreakerSize;
		
		private int _CircuitBreakerTypeID;
		
		private bool _AllowSpiraling;
		
		private bool _AllHeaterSetsOnSingleBreaker;
		
		private int _TemperatureControlTypeID;
		
		/// <summary>
		/// The nullable setpoints map to nullable Int columns, so null here is written as a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _AmbientSensingSetpoint;
		
		private System.Nullable<int> _ControlLimitedSetpoint;
		
		private int _MaintenanceTemp;
		
		private int _InstallationMethodID;
		
		/// <summary>
		/// The three electrical-standards keys and the T class key are nullable. Clearing their
		/// associations sets them back to null rather than to 0.
		/// </summary>
		private System.Nullable<int> _ElectricalStandardsClassID;
		
		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneID;
		
		private System.Nullable<int> _ElectricalStandardsGroupID;
		
		private System.Nullable<int> _TClassID;
		
		private System.Nullable<int> _AutoignitionTemp;
		
		private System.Nullable<int> _HeatUpInitialTemp;
		
		private System.Nullable<int> _HeatUpFinalTemp;
		
		private System.Nullable<int> _CoolDownInitialTemp;
		
		private System.Nullable<int> _CoolDownFinalTemp;
		
		/// <summary>
		/// Nullable Guid key of the process fluid. It becomes null when ProcessFluid is set to
		/// null.
		/// </summary>
		private System.Nullable<System.Guid> _ProcessFluidID;
		
		private bool _IsProjectDefault;
		
		private int _ExtraWireFieldFactor;
		
		private string _ExternalReferenceNumber;
		
		/// <summary>
		/// Child collections matched on CircuitID. The constructor creates them with callbacks, so
		/// they are never null on an instance built through that constructor.
		/// </summary>
		private System.Data.Linq.EntitySet<CircuitReference> _CircuitReferences_CircuitID;
		
		private System.Data.Linq.EntitySet<Connection> _Connections_CircuitID;
		
		/// <summary>
		/// Single-entity references. While one is in its default state, HasLoadedOrAssignedValue is
		/// false, and the matching ID setter may change the key freely.
		/// </summary>
		private System.Data.Linq.EntityRef<DesignCircuit> _DesignCircuit;
		
		private System.Data.Linq.EntityRef<AnalysisType> _AnalysisType;
		
		private System.Data.Linq.EntityRef<CircuitBreakerType> _CircuitBreakerType;
		
		private System.Data.Linq.EntityRef<CircuitConfiguration> _CircuitConfiguration;
		
		private System.Data.Linq.EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private System.Data.Linq.EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;
		
		private System.Data.Linq.EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;
		
		private System.Data.Linq.EntityRef<InstallationMethod> _InstallationMethod;
		
		private System.Data.Linq.EntityRef<ProcessFluid> _ProcessFluid;
		
		private System.Data.Linq.EntityRef<Project> _Project;
		
		private System.Data.Linq.EntityRef<TClass> _TClass;
		
		private System.Data.Linq.EntityRef<TemperatureControlType> _TemperatureControlType;

		/// <summary>
		/// When false, both change events are suppressed, but fields are still written. Listeners
		/// that depend on PropertyChanging, such as LINQ to SQL change tracking, then miss those
		/// edits.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public Circuit()
		{
			// Events are on by default, so a new circuit notifies listeners from its first change.
			this.PropertyChangeEventsEnabled = true;
			// Each EntitySet receives attach and detach delegates. Adding a CircuitReference to
			// the set calls attach_CircuitReferences_CircuitID, which sets that child's Circuit to
			// this object, and removing it calls the detach method.
			this._CircuitReferences_CircuitID = new EntitySet<CircuitReference>(new Action<CircuitReference>(this.attach_CircuitReferences_CircuitID), new Action<CircuitReference>(this.detach_CircuitReferences_CircuitID));
			this._Connections_CircuitID = new EntitySet<Connection>(new Action<Connection>(this.attach_Connections_CircuitID), new Action<Connection>(this.detach_Connections_CircuitID));
			// Starting each reference at its default value leaves it neither loaded nor assigned.
			// This is what lets an ID property such as AnalysisTypeID be set before any related
			// entity is attached.
			this._DesignCircuit = default(EntityRef<DesignCircuit>);
			this._AnalysisType = default(EntityRef<AnalysisType>);
			this._CircuitBreakerType = default(EntityRef<CircuitBreakerType>);
			this._CircuitConfiguration = default(EntityRef<CircuitConfiguration>);
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
			this._ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
			this._InstallationMethod = default(EntityRef<InstallationMethod>);
			this._ProcessFluid = default(EntityRef<ProcessFluid>);
			this._Project = default(EntityRef<Project>);
			this._TClass = default(EntityRef<TClass>);
			this._TemperatureControlType = default(EntityRef<TemperatureControlType>);
		}

		/// <summary>
		/// Lists the column properties and the single-entity associations by name, in declaration
		/// order. The two EntitySet collection properties have no entry.
		/// </summary>
		public enum PropertyMembers
		{
			CircuitID,
			ProjectID,
			CircuitName,
			CustomerCircuitNumber,
			CircuitOrder,
			AnalysisTypeID,
			CircuitConfigurationID,
			Voltage,
			CircuitBreakerSize,
			CircuitBreakerTypeID,
			AllowSpiraling,
			AllHeaterSetsOnSingleBreaker,
			TemperatureControlTypeID,
			AmbientSensingSetpoint,
			ControlLimitedSetpoint,
			MaintenanceTemp,
			InstallationMethodID,
			ElectricalStandardsClassID,
			ElectricalStandardsDivisionOrZoneID,
			ElectricalStandardsGroupID,
			TClassID,
			AutoignitionTemp,
			HeatUpInitialTemp,
			HeatUpFinalTemp,
			CoolDownInitialTemp,
			CoolDownFinalTemp,
			ProcessFluidID,
			IsProjectDefault,
			ExtraWireFieldFactor,
			ExternalReferenceNumber,
			DesignCircuit,
			AnalysisType,
			CircuitBreakerType,
			CircuitConfiguration,
			ElectricalStandardsClass,
			ElectricalStandardsDivisionOrZone,
			ElectricalStandardsGroup,
			InstallationMethod,
			ProcessFluid,
			Project,
			TClass,
			TemperatureControlType
		}
		
		/// <summary>
		/// Raised with an empty property name through a single shared args object, so handlers
		/// learn only that this circuit is about to change, not which member.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change. The name is the property that was set; for association setters
		/// that is the association name, such as "Project", and not the key field that changed with
		/// it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before every field write, and by the collection attach and detach callbacks. LINQ
		/// to SQL uses this event on INotifyPropertyChanging entities to record original values
		/// before the first modification.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			// Nothing is raised when there are no subscribers or when events are disabled; either
			// condition alone suppresses the event.
			if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled == true)
			{
				// Passes the static emptyChangingEventArgs instead of allocating new args on each
				// call.
				this.PropertyChanging(this, Circuit.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new PropertyChangedEventArgs on each call, carrying the name passed in by the
		/// setter.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			// Same two gates as SendPropertyChanging, so turning PropertyChangeEventsEnabled off
			// silences both events together.
			if ((this.PropertyChanged != null) 
						&& (this.PropertyChangeEventsEnabled == true))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the key out of the WHERE clause used for optimistic concurrency
		/// checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid CircuitID
		{
			get
			{
				return this._CircuitID;
			}
			set
			{
				// The setter returns without any events when the new Guid equals the stored one.
				// The same unchanged-value shortcut is used by every scalar setter below.
				if ((this._CircuitID != value))
				{
					this.SendPropertyChanging();
					this._CircuitID = value;
					this.SendPropertyChanged("CircuitID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with the Guid type means an unset project is stored as
		/// Guid.Empty, not NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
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
					// Once the Project reference is loaded or assigned, changing the raw key
					// throws ForeignKeyReferenceAlreadyHasValueException. To move the circuit,
					// assign the Project property instead, which rewrites _ProjectID itself.
					if (this._Project.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CircuitName
		{
			get
			{
				return this._CircuitName;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises nothing, while
				// null to an empty string counts as a change.
				if ((this._CircuitName != value))
				{
					this.SendPropertyChanging();
					this._CircuitName = value;
					this.SendPropertyChanged("CircuitName");
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(50) column, so null is allowed here, unlike CircuitName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCircuitNumber", DbType="NVarChar(50)")]
		public string CustomerCircuitNumber
		{
			get
			{
				return this._CustomerCircuitNumber;
			}
			set
			{
				if ((this._CustomerCircuitNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerCircuitNumber = value;
					this.SendPropertyChanged("CustomerCircuitNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitOrder", DbType="Int NOT NULL", CanBeNull=false)]
		public int CircuitOrder
		{
			get
			{
				return this._CircuitOrder;
			}
			set
			{
				// Assigning the same order number again is a no-op with no events.
				if ((this._CircuitOrder != value))
				{
					this.SendPropertyChanging();
					this._CircuitOrder = value;
					this.SendPropertyChanged("CircuitOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int AnalysisTypeID
		{
			get
			{
				return this._AnalysisTypeID;
			}
			set
			{
				if ((this._AnalysisTypeID != value))
				{
					// Same foreign-key guard as ProjectID. After AnalysisType has been loaded or
					// set, only the AnalysisType property may change this key.
					if (this._AnalysisType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AnalysisTypeID = value;
					this.SendPropertyChanged("AnalysisTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitConfigurationID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CircuitConfigurationID
		{
			get
			{
				return this._CircuitConfigurationID;
			}
			set
			{
				if ((this._CircuitConfigurationID != value))
				{
					// Guarded like the other keys. Changing CircuitConfigurationID to 7 while a
					// configuration entity is attached throws, even if that entity's own ID is 7.
					if (this._CircuitConfiguration.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CircuitConfigurationID = value;
					this.SendPropertyChanged("CircuitConfigurationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voltage", DbType="Int NOT NULL", CanBeNull=false)]
		public int Voltage
		{
			get
			{
				return this._Voltage;
			}
			set
			{
				// Plain integer column with no range check in this class; zero and negative values
				// are stored as given.
				if ((this._Voltage != value))
				{
					this.SendPropertyChanging();
					this._Voltage = value;
					this.SendPropertyChanged("Voltage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitBreakerSize", DbType="Int NOT NULL", CanBeNull=false)]
		public int CircuitBreakerSize
		{
			get
			{
				return this._CircuitBreakerSize;
			}
			set
			{
				if ((this._CircuitBreakerSize != value))
				{
					this.SendPropertyChanging();
					this._CircuitBreakerSize = value;
					this.SendPropertyChanged("CircuitBreakerSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitBreakerTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CircuitBreakerTypeID
		{
			get
			{
				return this._CircuitBreakerTypeID;
			}
			set
			{
				if ((this._CircuitBreakerTypeID != value))
				{
					// Throws if the CircuitBreakerType reference already holds a loaded or
					// assigned entity, keeping the key and the entity from disagreeing.
					if (this._CircuitBreakerType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CircuitBreakerTypeID = value;
					this.SendPropertyChanged("CircuitBreakerTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSpiraling", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool AllowSpiraling
		{
			get
			{
				return this._AllowSpiraling;
			}
			set
			{
				// Bit NOT NULL columns map to plain bool, so false is the stored default for a new
				// circuit.
				if ((this._AllowSpiraling != value))
				{
					this.SendPropertyChanging();
					this._AllowSpiraling = value;
					this.SendPropertyChanged("AllowSpiraling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllHeaterSetsOnSingleBreaker", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool AllHeaterSetsOnSingleBreaker
		{
			get
			{
				return this._AllHeaterSetsOnSingleBreaker;
			}
			set
			{
				if ((this._AllHeaterSetsOnSingleBreaker != value))
				{
					this.SendPropertyChanging();
					this._AllHeaterSetsOnSingleBreaker = value;
					this.SendPropertyChanged("AllHeaterSetsOnSingleBreaker");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemperatureControlTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int TemperatureControlTypeID
		{
			get
			{
				return this._TemperatureControlTypeID;
			}
			set
			{
				if ((this._TemperatureControlTypeID != value))
				{
					// Same foreign-key guard, tied to the TemperatureControlType reference.
					if (this._TemperatureControlType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemperatureControlTypeID = value;
					this.SendPropertyChanged("TemperatureControlTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmbientSensingSetpoint", DbType="Int")]
		public System.Nullable<int> AmbientSensingSetpoint
		{
			get
			{
				return this._AmbientSensingSetpoint;
			}
			set
			{
				// Nullable comparison treats null and 0 as different, so going from null to 0
				// raises both events, while null to null raises none.
				if ((this._AmbientSensingSetpoint != value))
				{
					this.SendPropertyChanging();
					this._AmbientSensingSetpoint = value;
					this.SendPropertyChanged("AmbientSensingSetpoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlLimitedSetpoint", DbType="Int")]
		public System.Nullable<int> ControlLimitedSetpoint
		{
			get
			{
				return this._ControlLimitedSetpoint;
			}
			set
			{
				if ((this._ControlLimitedSetpoint != value))
				{
					this.SendPropertyChanging();
					this._ControlLimitedSetpoint = value;
					this.SendPropertyChanged("ControlLimitedSetpoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceTemp", DbType="Int NOT NULL", CanBeNull=false)]
		public int MaintenanceTemp
		{
			get
			{
				return this._MaintenanceTemp;
			}
			set
			{
				// Non-nullable Int column, so a new circuit holds 0 until it is set.
				if ((this._MaintenanceTemp != value))
				{
					this.SendPropertyChanging();
					this._MaintenanceTemp = value;
					this.SendPropertyChanged("MaintenanceTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallationMethodID", DbType="Int NOT NULL", CanBeNull=false)]
		public int InstallationMethodID
		{
			get
			{
				return this._InstallationMethodID;
			}
			set
			{
				if ((this._InstallationMethodID != value))
				{
					// Throws when the InstallationMethod reference is already loaded or assigned.
					if (this._InstallationMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InstallationMethodID = value;
					this.SendPropertyChanged("InstallationMethodID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsClassID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsClassID;
			}
			set
			{
				if ((this._ElectricalStandardsClassID != value))
				{
					// The guard runs before any event, so a rejected change leaves both the field
					// and the listeners untouched.
					if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				if ((this._ElectricalStandardsDivisionOrZoneID != value))
				{
					// Guarded by the ElectricalStandardsDivisionOrZone reference, the same way as
					// the other nullable keys.
					if (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsGroupID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsGroupID
		{
			get
			{
				return this._ElectricalStandardsGroupID;
			}
			set
			{
				if ((this._ElectricalStandardsGroupID != value))
				{
					// Guarded by the ElectricalStandardsGroup reference.
					if (this._ElectricalStandardsGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsGroupID = value;
					this.SendPropertyChanged("ElectricalStandardsGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TClassID", DbType="Int")]
		public System.Nullable<int> TClassID
		{
			get
			{
				return this._TClassID;
			}
			set
			{
				if ((this._TClassID != value))
				{
					// Guarded by the TClass reference.
					if (this._TClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TClassID = value;
					this.SendPropertyChanged("TClassID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoignitionTemp", DbType="Int")]
		public System.Nullable<int> AutoignitionTemp
		{
			get
			{
				return this._AutoignitionTemp;
			}
			set
			{
				// The heat-up, cool-down and autoignition temperatures are independent nullable
				// columns; this class does not relate or order them.
				if ((this._AutoignitionTemp != value))
				{
					this.SendPropertyChanging();
					this._AutoignitionTemp = value;
					this.SendPropertyChanged("AutoignitionTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatUpInitialTemp", DbType="Int")]
		public System.Nullable<int> HeatUpInitialTemp
		{
			get
			{
				return this._HeatUpInitialTemp;
			}
			set
			{
				if ((this._HeatUpInitialTemp != value))
				{
					this.SendPropertyChanging();
					this._HeatUpInitialTemp = value;
					this.SendPropertyChanged("HeatUpInitialTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatUpFinalTemp", DbType="Int")]
		public System.Nullable<int> HeatUpFinalTemp
		{
			get
			{
				return this._HeatUpFinalTemp;
			}
			set
			{
				if ((this._HeatUpFinalTemp != value))
				{
					this.SendPropertyChanging();
					this._HeatUpFinalTemp = value;
					this.SendPropertyChanged("HeatUpFinalTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoolDownInitialTemp", DbType="Int")]
		public System.Nullable<int> CoolDownInitialTemp
		{
			get
			{
				return this._CoolDownInitialTemp;
			}
			set
			{
				if ((this._CoolDownInitialTemp != value))
				{
					this.SendPropertyChanging();
					this._CoolDownInitialTemp = value;
					this.SendPropertyChanged("CoolDownInitialTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoolDownFinalTemp", DbType="Int")]
		public System.Nullable<int> CoolDownFinalTemp
		{
			get
			{
				return this._CoolDownFinalTemp;
			}
			set
			{
				if ((this._CoolDownFinalTemp != value))
				{
					this.SendPropertyChanging();
					this._CoolDownFinalTemp = value;
					this.SendPropertyChanged("CoolDownFinalTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessFluidID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ProcessFluidID
		{
			get
			{
				return this._ProcessFluidID;
			}
			set
			{
				if ((this._ProcessFluidID != value))
				{
					// Guarded by the ProcessFluid reference. Nullable Guid comparison lets a
					// change between null and a value pass the equality check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProjectDefault", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsProjectDefault
		{
			get
			{
				return this._IsProjectDefault;
			}
			set
			{
				// Stored per circuit; this class does not enforce that only one circuit in a
				// project has the flag set.
				if ((this._IsProjectDefault != value))
				{
					this.SendPropertyChanging();
					this._IsProjectDefault = value;
					this.SendPropertyChanged("IsProjectDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraWireFieldFactor", DbType="Int NOT NULL", CanBeNull=false)]
		public int ExtraWireFieldFactor
		{
			get
			{
				return this._ExtraWireFieldFactor;
			}
			set
			{
				// Plain integer column with no range check here.
				if ((this._ExtraWireFieldFactor != value))
				{
					this.SendPropertyChanging();
					this._ExtraWireFieldFactor = value;
					this.SendPropertyChanged("ExtraWireFieldFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalReferenceNumber", DbType="NVarChar(50)")]
		public string ExternalReferenceNumber
		{
			get
			{
				return this._ExternalReferenceNumber;
			}
			set
			{
				if ((this._ExternalReferenceNumber != value))
				{
					this.SendPropertyChanging();
					this._ExternalReferenceNumber = value;
					this.SendPropertyChanged("ExternalReferenceNumber");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: every CircuitReference whose CircuitID equals this circuit's CircuitID
		/// belongs in this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Circuit_CircuitReference", Storage="_CircuitReferences_CircuitID", ThisKey="CircuitID", OtherKey="CircuitID")]
		public EntitySet<CircuitReference> CircuitReferences_CircuitID
		{
			get
			{
				return this._CircuitReferences_CircuitID;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet, not the set object
				// itself, so the attach and detach callbacks stay wired for the new items.
				this._CircuitReferences_CircuitID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Circuit_Connection", Storage="_Connections_CircuitID", ThisKey="CircuitID", OtherKey="CircuitID")]
		public EntitySet<Connection> Connections_CircuitID
		{
			get
			{
				return this._Connections_CircuitID;
			}
			set
			{
				// Replaces the contents of the Connection set, running detach for removed items
				// and attach for added ones.
				this._Connections_CircuitID.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link with IsForeignKey=false: the key lives on the DesignCircuit row, so this
		/// setter updates no ID field on the circuit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Circuit_DesignCircuit", Storage="_DesignCircuit", ThisKey="CircuitID", OtherKey="CircuitID", IsUnique=true, IsForeignKey=false)]
		public DesignCircuit DesignCircuit
		{
			get
			{
				return this._DesignCircuit.Entity;
			}
			set
			{
				DesignCircuit previousValue = this._DesignCircuit.Entity;
				// The setter also proceeds when the reference was never loaded or assigned. Even
				// assigning null to a fresh circuit therefore marks the reference as assigned and
				// raises both events.
				if (((previousValue != value) 
							|| (this._DesignCircuit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is emptied before the old DesignCircuit is told to drop the
						// circuit, so the circuit no longer points at it while that call runs.
						this._DesignCircuit.Entity = null;
						previousValue.Circuit = null;
					}
					this._DesignCircuit.Entity = value;
					if ((value != null))
					{
						// The new DesignCircuit is pointed back at this circuit, keeping both
						// directions of the one-to-one link consistent.
						value.Circuit = this;
					}
					this.SendPropertyChanged("DesignCircuit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AnalysisType_Circuit", Storage="_AnalysisType", ThisKey="AnalysisTypeID", OtherKey="AnalysisTypeID", IsForeignKey=true)]
		public AnalysisType AnalysisType
		{
			get
			{
				return this._AnalysisType.Entity;
			}
			set
			{
				// Example: the circuit holds type A (ID 3) and is given type B (ID 5). A is
				// detached and its Circuits_AnalysisTypeID loses this circuit, B is attached and
				// gains it, and _AnalysisTypeID becomes 5.
				AnalysisType previousValue = this._AnalysisType.Entity;
				if (((previousValue != value) 
							|| (this._AnalysisType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AnalysisType.Entity = null;
						// Removing from the old owner's collection keeps that collection from
						// still listing this circuit after the move.
						previousValue.Circuits_AnalysisTypeID.Remove(this);
					}
					this._AnalysisType.Entity = value;
					if ((value != null))
					{
						value.Circuits_AnalysisTypeID.Add(this);
						// The backing field is written directly. The AnalysisTypeID setter would
						// throw here, because the reference now holds a value, and no separate
						// "AnalysisTypeID" notice is sent.
						this._AnalysisTypeID = value.AnalysisTypeID;
					}
					else
					{
						// A non-nullable key falls back to 0 when the association is cleared.
						this._AnalysisTypeID = default(int);
					}
					this.SendPropertyChanged("AnalysisType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CircuitBreakerType_Circuit", Storage="_CircuitBreakerType", ThisKey="CircuitBreakerTypeID", OtherKey="CircuitBreakerTypeID", IsForeignKey=true)]
		public CircuitBreakerType CircuitBreakerType
		{
			get
			{
				return this._CircuitBreakerType.Entity;
			}
			set
			{
				CircuitBreakerType previousValue = this._CircuitBreakerType.Entity;
				if (((previousValue != value) 
							|| (this._CircuitBreakerType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CircuitBreakerType.Entity = null;
						// Detaches from the old breaker type's collection before the new one is
						// attached.
						previousValue.Circuits_CircuitBreakerTypeID.Remove(this);
					}
					this._CircuitBreakerType.Entity = value;
					if ((value != null))
					{
						value.Circuits_CircuitBreakerTypeID.Add(this);
						// Copies the new entity's key straight into the field, bypassing the
						// guarded ID setter.
						this._CircuitBreakerTypeID = value.CircuitBreakerTypeID;
					}
					else
					{
						this._CircuitBreakerTypeID = default(int);
					}
					this.SendPropertyChanged("CircuitBreakerType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CircuitConfiguration_Circuit", Storage="_CircuitConfiguration", ThisKey="CircuitConfigurationID", OtherKey="CircuitConfigurationID", IsForeignKey=true)]
		public CircuitConfiguration CircuitConfiguration
		{
			get
			{
				return this._CircuitConfiguration.Entity;
			}
			set
			{
				CircuitConfiguration previousValue = this._CircuitConfiguration.Entity;
				if (((previousValue != value) 
							|| (this._CircuitConfiguration.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CircuitConfiguration.Entity = null;
						previousValue.Circuits_CircuitConfigurationID.Remove(this);
					}
					this._CircuitConfiguration.Entity = value;
					if ((value != null))
					{
						value.Circuits_CircuitConfigurationID.Add(this);
						// After the add, the stored key equals the attached configuration's ID.
						this._CircuitConfigurationID = value.CircuitConfigurationID;
					}
					else
					{
						// Clearing the configuration leaves key 0 in a NOT NULL column.
						this._CircuitConfigurationID = default(int);
					}
					this.SendPropertyChanged("CircuitConfiguration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_Circuit", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
		public ElectricalStandardsClass ElectricalStandardsClass
		{
			get
			{
				return this._ElectricalStandardsClass.Entity;
			}
			set
			{
				ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsClass.Entity = null;
						previousValue.Circuits_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.Circuits_ElectricalStandardsClassID.Add(this);
						// Assigning the key from the entity keeps the nullable column and the
						// reference in agreement.
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						// For a nullable key, clearing the association stores null, so the column
						// is written as NULL.
						this._ElectricalStandardsClassID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsClass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_Circuit", Storage="_ElectricalStandardsDivisionOrZone", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID", IsForeignKey=true)]
		public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZone.Entity;
			}
			set
			{
				ElectricalStandardsDivisionOrZone previousValue = this._ElectricalStandardsDivisionOrZone.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZone.Entity = null;
						previousValue.Circuits_ElectricalStandardsDivisionOrZoneID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZone.Entity = value;
					if ((value != null))
					{
						value.Circuits_ElectricalStandardsDivisionOrZoneID.Add(this);
						// Key copied from the newly attached entity.
						this._ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
					}
					else
					{
						// Cleared to null along with the reference.
						this._ElectricalStandardsDivisionOrZoneID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_Circuit", Storage="_ElectricalStandardsGroup", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID", IsForeignKey=true)]
		public ElectricalStandardsGroup ElectricalStandardsGroup
		{
			get
			{
				return this._ElectricalStandardsGroup.Entity;
			}
			set
			{
				ElectricalStandardsGroup previousValue = this._ElectricalStandardsGroup.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsGroup.Entity = null;
						previousValue.Circuits_ElectricalStandardsGroupID.Remove(this);
					}
					this._ElectricalStandardsGroup.Entity = value;
					if ((value != null))
					{
						value.Circuits_ElectricalStandardsGroupID.Add(this);
						// Key copied from the new group entity.
						this._ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
					}
					else
					{
						// Cleared to null along with the reference.
						this._ElectricalStandardsGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InstallationMethod_Circuit", Storage="_InstallationMethod", ThisKey="InstallationMethodID", OtherKey="InstallationMethodID", IsForeignKey=true)]
		public InstallationMethod InstallationMethod
		{
			get
			{
				return this._InstallationMethod.Entity;
			}
			set
			{
				InstallationMethod previousValue = this._InstallationMethod.Entity;
				if (((previousValue != value) 
							|| (this._InstallationMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InstallationMethod.Entity = null;
						previousValue.Circuits_InstallationMethodID.Remove(this);
					}
					this._InstallationMethod.Entity = value;
					if ((value != null))
					{
						value.Circuits_InstallationMethodID.Add(this);
						// Key copied from the new installation method.
						this._InstallationMethodID = value.InstallationMethodID;
					}
					else
					{
						// Cleared to 0, since this key is not nullable.
						this._InstallationMethodID = default(int);
					}
					this.SendPropertyChanged("InstallationMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessFluid_Circuit", Storage="_ProcessFluid", ThisKey="ProcessFluidID", OtherKey="ProcessFluidID", IsForeignKey=true)]
		public ProcessFluid ProcessFluid
		{
			get
			{
				return this._ProcessFluid.Entity;
			}
			set
			{
				ProcessFluid previousValue = this._ProcessFluid.Entity;
				if (((previousValue != value) 
							|| (this._ProcessFluid.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProcessFluid.Entity = null;
						previousValue.Circuits_ProcessFluidID.Remove(this);
					}
					this._ProcessFluid.Entity = value;
					if ((value != null))
					{
						value.Circuits_ProcessFluidID.Add(this);
						// The key is copied as a Guid from the attached process fluid.
						this._ProcessFluidID = value.ProcessFluidID;
					}
					else
					{
						// Cleared to a null Guid.
						this._ProcessFluidID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("ProcessFluid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Project_Circuit", Storage="_Project", ThisKey="ProjectID", OtherKey="ProjectID", IsForeignKey=true)]
		public Project Project
		{
			get
			{
				return this._Project.Entity;
			}
			set
			{
				Project previousValue = this._Project.Entity;
				// The change test runs before the previous project is touched, so reassigning the
				// same loaded project does nothing.
				if (((previousValue != value) 
							|| (this._Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Project.Entity = null;
						// The circuit leaves the old project's Circuits_ProjectID before joining
						// the new one, so it is never listed under two projects by these steps.
						previousValue.Circuits_ProjectID.Remove(this);
					}
					this._Project.Entity = value;
					if ((value != null))
					{
						value.Circuits_ProjectID.Add(this);
						// ProjectID follows the assigned project, which is the supported way to
						// change it once a project is attached.
						this._ProjectID = value.ProjectID;
					}
					else
					{
						// Clearing the project stores Guid.Empty in a NOT NULL column rather than
						// null.
						this._ProjectID = default(System.Guid);
					}
					this.SendPropertyChanged("Project");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClass_Circuit", Storage="_TClass", ThisKey="TClassID", OtherKey="TClassID", IsForeignKey=true)]
		public TClass TClass
		{
			get
			{
				return this._TClass.Entity;
			}
			set
			{
				TClass previousValue = this._TClass.Entity;
				if (((previousValue != value) 
							|| (this._TClass.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TClass.Entity = null;
						previousValue.Circuits_TClassID.Remove(this);
					}
					this._TClass.Entity = value;
					if ((value != null))
					{
						value.Circuits_TClassID.Add(this);
						// Key copied from the new T class.
						this._TClassID = value.TClassID;
					}
					else
					{
						// Cleared to null along with the reference.
						this._TClassID = default(Nullable<int>);
					}
					this.SendPropertyChanged("TClass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TemperatureControlType_Circuit", Storage="_TemperatureControlType", ThisKey="TemperatureControlTypeID", OtherKey="TemperatureControlTypeID", IsForeignKey=true)]
		public TemperatureControlType TemperatureControlType
		{
			get
			{
				return this._TemperatureControlType.Entity;
			}
			set
			{
				TemperatureControlType previousValue = this._TemperatureControlType.Entity;
				if (((previousValue != value) 
							|| (this._TemperatureControlType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TemperatureControlType.Entity = null;
						previousValue.Circuits_TemperatureControlTypeID.Remove(this);
					}
					this._TemperatureControlType.Entity = value;
					if ((value != null))
					{
						value.Circuits_TemperatureControlTypeID.Add(this);
						// Key copied from the new temperature control type.
						this._TemperatureControlTypeID = value.TemperatureControlTypeID;
					}
					else
					{
						// Cleared to 0, since this key is not nullable.
						this._TemperatureControlTypeID = default(int);
					}
					this.SendPropertyChanged("TemperatureControlType");
				}
			}
		}

		/// <summary>
		/// Static, so one args instance with an empty property name is shared by every Circuit's
		/// PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Runs when a CircuitReference is added to CircuitReferences_CircuitID. It signals a
		/// change on this circuit first, then points the child at it.
		/// </summary>
		private void attach_CircuitReferences_CircuitID(CircuitReference entity)
		{
			this.SendPropertyChanging();
			entity.Circuit = this;
		}
		
		/// <summary>
		/// Runs when a CircuitReference leaves the set, and clears that child's Circuit after
		/// signalling the change.
		/// </summary>
		private void detach_CircuitReferences_CircuitID(CircuitReference entity)
		{
			this.SendPropertyChanging();
			entity.Circuit = null;
		}
		
		/// <summary>
		/// Runs when a Connection is added to Connections_CircuitID, signalling a change and then
		/// linking the child back to this circuit.
		/// </summary>
		private void attach_Connections_CircuitID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.Circuit = this;
		}
		
		/// <summary>
		/// Runs when a Connection is removed from the set, signalling a change and then unlinking
		/// the child from this circuit.
		/// </summary>
		private void detach_Connections_CircuitID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.Circuit = null;
		}
	}
}
#pragma warning restore 1591
