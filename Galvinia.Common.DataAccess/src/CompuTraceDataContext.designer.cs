#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="[User]")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("{DisplayName}")]
	public partial class User : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private System.Guid _UserID;
		
		private string _Username;
		
		private string _DisplayName;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastActivityDate;
		
		private string _WindowsUserSecurityIdentifier;
		
		private EntitySet<CircuitOwner> _CircuitOwners_UserID;
		
		private EntitySet<ExternalLoadCircuitOwner> _ExternalLoadCircuitOwners_UserID;
		
		private EntitySet<HeatSinkOwner> _HeatSinkOwners_UserID;
		
		private EntitySet<InsulationTypeOwner> _InsulationTypeOwners_UserID;
		
		private EntitySet<PanelOwner> _PanelOwners_UserID;
		
		private EntitySet<PipeTypeOwner> _PipeTypeOwners_UserID;
		
		private EntitySet<ProcessFluidOwner> _ProcessFluidOwners_UserID;
		
		private EntitySet<ProjectOwner> _ProjectOwners_UserID;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnUserIDChanging(System.Guid value);
		partial void OnUserIDChanged();
		partial void OnUsernameChanging(string value);
		partial void OnUsernameChanged();
		partial void OnDisplayNameChanging(string value);
		partial void OnDisplayNameChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void OnLastActivityDateChanging(System.DateTime value);
		partial void OnLastActivityDateChanged();
		partial void OnWindowsUserSecurityIdentifierChanging(string value);
		partial void OnWindowsUserSecurityIdentifierChanged();
		#endregion
		#region PropertyChangeProvider

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public User()
		{
			this.PropertyChangeEventsEnabled = true;
			this._CircuitOwners_UserID = new EntitySet<CircuitOwner>(new Action<CircuitOwner>(this.attach_CircuitOwners_UserID), new Action<CircuitOwner>(this.detach_CircuitOwners_UserID));
			this._ExternalLoadCircuitOwners_UserID = new EntitySet<ExternalLoadCircuitOwner>(new Action<ExternalLoadCircuitOwner>(this.attach_ExternalLoadCircuitOwners_UserID), new Action<ExternalLoadCircuitOwner>(this.detach_ExternalLoadCircuitOwners_UserID));
			this._HeatSinkOwners_UserID = new EntitySet<HeatSinkOwner>(new Action<HeatSinkOwner>(this.attach_HeatSinkOwners_UserID), new Action<HeatSinkOwner>(this.detach_HeatSinkOwners_UserID));
			this._InsulationTypeOwners_UserID = new EntitySet<InsulationTypeOwner>(new Action<InsulationTypeOwner>(this.attach_InsulationTypeOwners_UserID), new Action<InsulationTypeOwner>(this.detach_InsulationTypeOwners_UserID));
			this._PanelOwners_UserID = new EntitySet<PanelOwner>(new Action<PanelOwner>(this.attach_PanelOwners_UserID), new Action<PanelOwner>(this.detach_PanelOwners_UserID));
			this._PipeTypeOwners_UserID = new EntitySet<PipeTypeOwner>(new Action<PipeTypeOwner>(this.attach_PipeTypeOwners_UserID), new Action<PipeTypeOwner>(this.detach_PipeTypeOwners_UserID));
			this._ProcessFluidOwners_UserID = new EntitySet<ProcessFluidOwner>(new Action<ProcessFluidOwner>(this.attach_ProcessFluidOwners_UserID), new Action<ProcessFluidOwner>(this.detach_ProcessFluidOwners_UserID));
			this._ProjectOwners_UserID = new EntitySet<ProjectOwner>(new Action<ProjectOwner>(this.attach_ProjectOwners_UserID), new Action<ProjectOwner>(this.detach_ProjectOwners_UserID));
			OnCreated();
		}

		#endregion
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUserIDChanging(value);
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUserIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUsernameChanging(value);
					}
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUsernameChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnDisplayNameChanging(value);
					}
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged("DisplayName");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnDisplayNameChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL", CanBeNull=false)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCreatedDateChanging(value);
					}
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCreatedDateChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastActivityDate", DbType="DateTime NOT NULL", CanBeNull=false)]
		public System.DateTime LastActivityDate
		{
			get
			{
				return this._LastActivityDate;
			}
			set
			{
				if ((this._LastActivityDate != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnLastActivityDateChanging(value);
					}
					this.SendPropertyChanging();
					this._LastActivityDate = value;
					this.SendPropertyChanged("LastActivityDate");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnLastActivityDateChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindowsUserSecurityIdentifier", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string WindowsUserSecurityIdentifier
		{
			get
			{
				return this._WindowsUserSecurityIdentifier;
			}
			set
			{
				if ((this._WindowsUserSecurityIdentifier != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnWindowsUserSecurityIdentifierChanging(value);
					}
					this.SendPropertyChanging();
					this._WindowsUserSecurityIdentifier = value;
					this.SendPropertyChanged("WindowsUserSecurityIdentifier");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnWindowsUserSecurityIdentifierChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_CircuitOwner", Storage="_CircuitOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<CircuitOwner> CircuitOwners_UserID
		{
			get
			{
				return this._CircuitOwners_UserID;
			}
			set
			{
				this._CircuitOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ExternalLoadCircuitOwner", Storage="_ExternalLoadCircuitOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners_UserID
		{
			get
			{
				return this._ExternalLoadCircuitOwners_UserID;
			}
			set
			{
				this._ExternalLoadCircuitOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HeatSinkOwner", Storage="_HeatSinkOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<HeatSinkOwner> HeatSinkOwners_UserID
		{
			get
			{
				return this._HeatSinkOwners_UserID;
			}
			set
			{
				this._HeatSinkOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_InsulationTypeOwner", Storage="_InsulationTypeOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<InsulationTypeOwner> InsulationTypeOwners_UserID
		{
			get
			{
				return this._InsulationTypeOwners_UserID;
			}
			set
			{
				this._InsulationTypeOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PanelOwner", Storage="_PanelOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<PanelOwner> PanelOwners_UserID
		{
			get
			{
				return this._PanelOwners_UserID;
			}
			set
			{
				this._PanelOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PipeTypeOwner", Storage="_PipeTypeOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<PipeTypeOwner> PipeTypeOwners_UserID
		{
			get
			{
				return this._PipeTypeOwners_UserID;
			}
			set
			{
				this._PipeTypeOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ProcessFluidOwner", Storage="_ProcessFluidOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<ProcessFluidOwner> ProcessFluidOwners_UserID
		{
			get
			{
				return this._ProcessFluidOwners_UserID;
			}
			set
			{
				this._ProcessFluidOwners_UserID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ProjectOwner", Storage="_ProjectOwners_UserID", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<ProjectOwner> ProjectOwners_UserID
		{
			get
			{
				return this._ProjectOwners_UserID;
			}
			set
			{
				this._ProjectOwners_UserID.Assign(value);
			}
		}
		
		private void attach_CircuitOwners_UserID(CircuitOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_CircuitOwners_UserID(CircuitOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_ExternalLoadCircuitOwners_UserID(ExternalLoadCircuitOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_ExternalLoadCircuitOwners_UserID(ExternalLoadCircuitOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_HeatSinkOwners_UserID(HeatSinkOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_HeatSinkOwners_UserID(HeatSinkOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_InsulationTypeOwners_UserID(InsulationTypeOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_InsulationTypeOwners_UserID(InsulationTypeOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PanelOwners_UserID(PanelOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PanelOwners_UserID(PanelOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PipeTypeOwners_UserID(PipeTypeOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PipeTypeOwners_UserID(PipeTypeOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_ProcessFluidOwners_UserID(ProcessFluidOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_ProcessFluidOwners_UserID(ProcessFluidOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_ProjectOwners_UserID(ProjectOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_ProjectOwners_UserID(ProjectOwner entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}

		public enum PropertyMembers
		{
			UserID,
			
			Username,
			
			DisplayName,
			
			CreatedDate,
			
			LastActivityDate,
			
			WindowsUserSecurityIdentifier,
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="BOMPackageGrouping")]
	public partial class BOMPackageGrouping : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private string _CatalogPart;
		
		private int _GroupSize;
		
		private string _UnitOverride;
		
		private bool _InvertedGroupSize;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCatalogPartChanging(string value);
		partial void OnCatalogPartChanged();
		partial void OnGroupSizeChanging(int value);
		partial void OnGroupSizeChanged();
		partial void OnUnitOverrideChanging(string value);
		partial void OnUnitOverrideChanged();
		partial void OnInvertedGroupSizeChanging(bool value);
		partial void OnInvertedGroupSizeChanged();
		#endregion
		#region PropertyChangeProvider

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public BOMPackageGrouping()
		{
			this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}

		#endregion
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPart", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CatalogPart
		{
			get
			{
				return this._CatalogPart;
			}
			set
			{
				if ((this._CatalogPart != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartChanging(value);
					}
					this.SendPropertyChanging();
					this._CatalogPart = value;
					this.SendPropertyChanged("CatalogPart");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupSize", DbType="Int NOT NULL", CanBeNull=false)]
		public int GroupSize
		{
			get
			{
				return this._GroupSize;
			}
			set
			{
				if ((this._GroupSize != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnGroupSizeChanging(value);
					}
					this.SendPropertyChanging();
					this._GroupSize = value;
					this.SendPropertyChanged("GroupSize");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnGroupSizeChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitOverride", DbType="NVarChar(500)")]
		public string UnitOverride
		{
			get
			{
				return this._UnitOverride;
			}
			set
			{
				if ((this._UnitOverride != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUnitOverrideChanging(value);
					}
					this.SendPropertyChanging();
					this._UnitOverride = value;
					this.SendPropertyChanged("UnitOverride");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnUnitOverrideChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvertedGroupSize", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool InvertedGroupSize
		{
			get
			{
				return this._InvertedGroupSize;
			}
			set
			{
				if ((this._InvertedGroupSize != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnInvertedGroupSizeChanging(value);
					}
					this.SendPropertyChanging();
					this._InvertedGroupSize = value;
					this.SendPropertyChanged("InvertedGroupSize");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnInvertedGroupSizeChanged();
					}
				}
			}
		}

		public enum PropertyMembers
		{
			CatalogPart,
			
			GroupSize,
			
			UnitOverride,
			
			InvertedGroupSize,
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CableCoefficient")]
	public partial class CableCoefficient : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private int _CableCoefficientID;
		
		private int _CoefficientTypeID;
		
		private int _CableID;
		
		private int _Degree;
		
		private double _Coefficient;
		
		private EntityRef<Cable> _Cable;
		
		private EntityRef<CoefficientType> _CoefficientType;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCableCoefficientIDChanging(int value);
		partial void OnCableCoefficientIDChanged();
		partial void OnCoefficientTypeIDChanging(int value);
		partial void OnCoefficientTypeIDChanged();
		partial void OnCableIDChanging(int value);
		partial void OnCableIDChanged();
		partial void OnDegreeChanging(int value);
		partial void OnDegreeChanged();
		partial void OnCoefficientChanging(double value);
		partial void OnCoefficientChanged();
		partial void OnCableChanging(Cable value);
		partial void OnCableChanged();
		partial void OnCoefficientTypeChanging(CoefficientType value);
		partial void OnCoefficientTypeChanged();
		#endregion
		#region PropertyChangeProvider

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CableCoefficient()
		{
			this.PropertyChangeEventsEnabled = true;
			this._Cable = default(EntityRef<Cable>);
			this._CoefficientType = default(EntityRef<CoefficientType>);
			OnCreated();
		}

		#endregion
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableCoefficientID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CableCoefficientID
		{
			get
			{
				return this._CableCoefficientID;
			}
			set
			{
				if ((this._CableCoefficientID != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableCoefficientIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CableCoefficientID = value;
					this.SendPropertyChanged("CableCoefficientID");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableCoefficientIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefficientTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CoefficientTypeID
		{
			get
			{
				return this._CoefficientTypeID;
			}
			set
			{
				if ((this._CoefficientTypeID != value))
				{
					if (this._CoefficientType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientTypeIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CoefficientTypeID = value;
					this.SendPropertyChanged("CoefficientTypeID");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientTypeIDChanged();
					}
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
					if (this._Cable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CableID = value;
					this.SendPropertyChanged("CableID");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree", DbType="Int NOT NULL", CanBeNull=false)]
		public int Degree
		{
			get
			{
				return this._Degree;
			}
			set
			{
				if ((this._Degree != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnDegreeChanging(value);
					}
					this.SendPropertyChanging();
					this._Degree = value;
					this.SendPropertyChanged("Degree");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnDegreeChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coefficient", DbType="Float NOT NULL", CanBeNull=false)]
		public double Coefficient
		{
			get
			{
				return this._Coefficient;
			}
			set
			{
				if ((this._Coefficient != value))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientChanging(value);
					}
					this.SendPropertyChanging();
					this._Coefficient = value;
					this.SendPropertyChanged("Coefficient");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cable_CableCoefficient", Storage="_Cable", ThisKey="CableID", OtherKey="CableID", IsForeignKey=true)]
		public Cable Cable
		{
			get
			{
				return this._Cable.Entity;
			}
			set
			{
				Cable previousValue = this._Cable.Entity;
				if (((previousValue != value) 
							|| (this._Cable.HasLoadedOrAssignedValue == false)))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cable.Entity = null;
						previousValue.CableCoefficients_CableID.Remove(this);
					}
					this._Cable.Entity = value;
					if ((value != null))
					{
						value.CableCoefficients_CableID.Add(this);
						this._CableID = value.CableID;
					}
					else
					{
						this._CableID = default(int);
					}
					this.SendPropertyChanged("Cable");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCableChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CoefficientType_CableCoefficient", Storage="_CoefficientType", ThisKey="CoefficientTypeID", OtherKey="CoefficientTypeID", IsForeignKey=true)]
		public CoefficientType CoefficientType
		{
			get
			{
				return this._CoefficientType.Entity;
			}
			set
			{
				CoefficientType previousValue = this._CoefficientType.Entity;
				if (((previousValue != value) 
							|| (this._CoefficientType.HasLoadedOrAssignedValue == false)))
				{
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientTypeChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CoefficientType.Entity = null;
						previousValue.CableCoefficients_CoefficientTypeID.Remove(this);
					}
					this._CoefficientType.Entity = value;
					if ((value != null))
					{
						value.CableCoefficients_CoefficientTypeID.Add(this);
						this._CoefficientTypeID = value.CoefficientTypeID;
					}
					else
					{
						this._CoefficientTypeID = default(int);
					}
					this.SendPropertyChanged("CoefficientType");
					if(this.PropertyChangeEventsEnabled)
					{
						this.OnCoefficientTypeChanged();
					}
				}
			}
		}

		public enum PropertyMembers
		{
			CableCoefficientID,
			
			CoefficientTypeID,
			
			CableID,
			
			Degree,
			
			Coefficient,
			
			Cable,
			
			CoefficientType,
		}
	}
}
#pragma warning restore 1591
