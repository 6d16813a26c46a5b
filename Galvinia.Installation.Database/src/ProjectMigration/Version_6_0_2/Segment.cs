/*
 * Maps one row of the dbo.Segment table to an object through LINQ to SQL attributes, with one
 * field per column and one EntityRef or EntitySet per related table. Each scalar setter raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name, and
 * does nothing when the value is equal. Each foreign-key ID and its association property share the
 * ID field. Once the association has been loaded or assigned, the ID setter refuses changes, and
 * the association setter rewrites the ID field directly. Both events are gated by
 * PropertyChangeEventsEnabled and sent through SendPropertyChanging and SendPropertyChanged.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data;
  using System.Collections.Generic;
  using System.Reflection;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System;

  /// <summary>
  /// The Name on the table mapping ties this class to dbo.Segment, and each ColumnAttribute below
  /// binds a property to a column through its Storage field. The mapping reads and writes those
  /// private fields directly, so a value loaded from the database does not pass through the
  /// property setters.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Segment")]
    public class Segment : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
    	private System.Guid _SegmentID;
    	
    	private System.Guid _ConnectionID;
    	
    	private System.Guid _NodeStartID;
    	
    	private System.Guid _NodeEndID;
    	
    	private string _SegmentName;
    	
    	private int _MinAmbientTemp;

    	private int _MaxAmbientTemp;
    	
    	/// <summary>
    	/// Nullable because the StartUpAmbientTemp column is declared as plain Int without NOT
    	/// NULL; the other temperature fields are non-nullable ints over NOT NULL columns.
    	/// </summary>
    	private System.Nullable<int> _StartUpAmbientTemp;
    	
    	private int _MaxExposureTemp;
    	
    	private int _MaxProductTemp;
    	
    	private System.Guid _PipeTypeID;
    	
    	private System.Guid _PipeSizeID;
    	
    	private double _PipeLength;
    	
    	private System.Guid _PipeTouchingInsulationTypeID;
    	
    	private System.Guid _PipeTouchingInsulationDimensionID;
    	
    	/// <summary>
    	/// The two non-pipe-touching insulation keys are nullable Guids, unlike the pipe-touching
    	/// pair, so this layer of insulation can be absent.
    	/// </summary>
    	private System.Nullable<System.Guid> _NonPipeTouchingInsulationTypeID;
    	
    	private System.Nullable<System.Guid> _NonPipeTouchingInsulationDimensionID;
    	
    	/// <summary>
    	/// InsulationSizeID, WeatherBarrierID, CableID and ChemicalExposureID are int keys, while
    	/// the pipe, node, connection and insulation keys are Guids, so their cleared values
    	/// differ: 0 or null for these and Guid.Empty or null for the Guid ones.
    	/// </summary>
    	private int _InsulationSizeID;
    	
    	private int _WeatherBarrierID;
    	
    	private System.Nullable<int> _CableID;

        private int _ChemicalExposureID;

    	private System.Nullable<int> _Wind;
    	
    	private System.Nullable<int> _SafetyFactor;
    	
    	private System.Nullable<double> _Overvoltage;
    	
    	private System.Nullable<double> _TerminationAllowance;
    	
    	private System.Nullable<double> _MiscAllowance;
    	
    	private System.Nullable<int> _AdditionalPowerRequired;
    	
    	private bool _IsTemperatureSensingSegment;
    	
    	private bool _IsCableUserSelected;
    	
    	private System.String _Module;
    	
    	private System.String _WorkPackage;
    	
    	private System.String _Area;
    	
    	private System.String _CustomerLineNumber;
    	
    	private System.String _TagNumber;
    	
    	private int _SegmentOrder;
    	
    	private System.String _ExternalReferenceNumber;
    	
    	/// <summary>
    	/// DesignSegment is the only EntityRef here whose association is not a foreign key from
    	/// this row, so it has no matching ID field of its own.
    	/// </summary>
    	private EntityRef<DesignSegment> _DesignSegment;
    	
    	/// <summary>
    	/// The two EntitySet fields hold child rows whose SegmentID points back to this segment;
    	/// the constructor gives them attach and detach callbacks.
    	/// </summary>
    	private EntitySet<SegmentHeatSink> _SegmentHeatSinks_SegmentID;
    	
    	private EntitySet<SegmentReference> _SegmentReferences_SegmentID;
    	
    	/// <summary>
    	/// Each EntityRef below backs one association property, and its HasLoadedOrAssignedValue
    	/// flag decides whether the matching ID setter may still be used.
    	/// </summary>
    	private EntityRef<Cable> _Cable;
    	
    	private EntityRef<ChemicalExposure> _ChemicalExposure;
    	
    	private EntityRef<Connection> _Connection;
    	
    	private EntityRef<InsulationSize> _InsulationSize;
    	
    	private EntityRef<Node> _Node_NodeEndID;
    	
    	private EntityRef<Node> _Node_NodeStartID;
    	
    	private EntityRef<InsulationDimension> _InsulationDimension_NonPipeTouchingInsulationDimensionID;
    	
    	private EntityRef<InsulationType> _InsulationType_NonPipeTouchingInsulationTypeID;
    	
    	private EntityRef<PipeSize> _PipeSize;
    	
    	private EntityRef<InsulationDimension> _InsulationDimension_PipeTouchingInsulationDimensionID;
    	
    	private EntityRef<InsulationType> _InsulationType_PipeTouchingInsulationTypeID;
    	
    	private EntityRef<PipeType> _PipeType;
    	
    	private EntityRef<WeatherBarrier> _WeatherBarrier;

    	/// <summary>
    	/// When false, SendPropertyChanging and SendPropertyChanged both return without raising
    	/// anything, but the setters still store their values; the constructor starts it at true.
    	/// </summary>
    	public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// One member per scalar column and per single-valued association, numbered from 0 in
        /// declaration order: SegmentID is 0, ExternalReferenceNumber is 35, DesignSegment is 36
        /// and WeatherBarrier is 49. The two EntitySet collections have no member.
        /// </summary>
        public enum PropertyMembers: int
        {
            SegmentID ,
            ConnectionID ,
            NodeStartID ,
            NodeEndID ,
            SegmentName ,
            MinAmbientTemp ,
            MaxAmbientTemp ,
            StartUpAmbientTemp ,
            MaxExposureTemp ,
            MaxProductTemp ,
            PipeTypeID ,
            PipeSizeID ,
            PipeLength ,
            PipeTouchingInsulationTypeID ,
            PipeTouchingInsulationDimensionID ,
            NonPipeTouchingInsulationTypeID ,
            NonPipeTouchingInsulationDimensionID ,
            InsulationSizeID ,
            WeatherBarrierID ,
            CableID ,
            ChemicalExposureID ,
            Wind ,
            SafetyFactor ,
            Overvoltage ,
            TerminationAllowance ,
            MiscAllowance ,
            AdditionalPowerRequired ,
            IsTemperatureSensingSegment ,
            IsCableUserSelected ,
            Module ,
            WorkPackage ,
            Area ,
            CustomerLineNumber ,
            TagNumber ,
            SegmentOrder ,
            ExternalReferenceNumber ,
            DesignSegment ,
            Cable ,
            ChemicalExposure ,
            Connection ,
            InsulationSize ,
            Node_NodeEndID ,
            Node_NodeStartID ,
            InsulationDimension_NonPipeTouchingInsulationDimensionID ,
            InsulationType_NonPipeTouchingInsulationTypeID ,
            PipeSize ,
            InsulationDimension_PipeTouchingInsulationDimensionID ,
            InsulationType_PipeTouchingInsulationTypeID ,
            PipeType ,
            WeatherBarrier ,
        }
		
		/// <summary>
		/// The constructor sets up the association holders before any property is touched, so the
		/// association getters return null rather than failing on a fresh object.
		/// </summary>
		public Segment()
		{
            // Set first so that events are enabled from the start for every instance built through
            // this constructor.
            PropertyChangeEventsEnabled = true;
            
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets the ID setters accept a value on a new object.
			this._DesignSegment = default(EntityRef<DesignSegment>);
			// The callbacks are bound to this instance, so any entity added to or removed from the
			// collection gets its Segment property pointed at this segment or cleared.
			this._SegmentHeatSinks_SegmentID = new EntitySet<SegmentHeatSink>(new Action<SegmentHeatSink>(this.attach_SegmentHeatSinks_SegmentID), new Action<SegmentHeatSink>(this.detach_SegmentHeatSinks_SegmentID));
			this._SegmentReferences_SegmentID = new EntitySet<SegmentReference>(new Action<SegmentReference>(this.attach_SegmentReferences_SegmentID), new Action<SegmentReference>(this.detach_SegmentReferences_SegmentID));
			this._Cable = default(EntityRef<Cable>);
			this._ChemicalExposure = default(EntityRef<ChemicalExposure>);
			this._Connection = default(EntityRef<Connection>);
			this._InsulationSize = default(EntityRef<InsulationSize>);
			this._Node_NodeEndID = default(EntityRef<Node>);
			this._Node_NodeStartID = default(EntityRef<Node>);
			this._InsulationDimension_NonPipeTouchingInsulationDimensionID = default(EntityRef<InsulationDimension>);
			this._InsulationType_NonPipeTouchingInsulationTypeID = default(EntityRef<InsulationType>);
			this._PipeSize = default(EntityRef<PipeSize>);
			this._InsulationDimension_PipeTouchingInsulationDimensionID = default(EntityRef<InsulationDimension>);
			this._InsulationType_PipeTouchingInsulationTypeID = default(EntityRef<InsulationType>);
			this._PipeType = default(EntityRef<PipeType>);
			this._WeatherBarrier = default(EntityRef<WeatherBarrier>);
		}
		
		/// <summary>
		/// Primary key column with UpdateCheck.Never, so LINQ to SQL leaves this column out of its
		/// optimistic concurrency check on update; the setter has no association guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid SegmentID
		{
			get
			{
				return this._SegmentID;
			}
			set
			{
				// Equal values return at once, so re-setting the same key raises no events and
				// records no change.
				if ((this._SegmentID != value))
				{
					// PropertyChanging is raised before the field changes, so a listener still
					// sees the old value; PropertyChanged follows the write and carries the
					// property name.
					this.SendPropertyChanging();
					this._SegmentID = value;
					this.SendPropertyChanged("SegmentID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the connection; CanBeNull=false with a non-nullable Guid means the zero
		/// Guid, not null, is stored when no connection is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid ConnectionID
		{
			get
			{
				return this._ConnectionID;
			}
			set
			{
				if ((this._ConnectionID != value))
				{
					// Once the Connection association holds an entity or has been explicitly
					// assigned, the key may only change by assigning Connection, which rewrites
					// _ConnectionID itself; this setter then throws
					// ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._Connection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
				}
			}
		}
		
		/// <summary>
		/// Same guard pattern as ConnectionID, tied to the Node_NodeStartID association; NodeEndID
		/// below is tied to Node_NodeEndID, so the two node keys are guarded separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeStartID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid NodeStartID
		{
			get
			{
				return this._NodeStartID;
			}
			set
			{
				if ((this._NodeStartID != value))
				{
					if (this._Node_NodeStartID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NodeStartID = value;
					this.SendPropertyChanged("NodeStartID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeEndID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid NodeEndID
		{
			get
			{
				return this._NodeEndID;
			}
			set
			{
				if ((this._NodeEndID != value))
				{
					if (this._Node_NodeEndID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NodeEndID = value;
					this.SendPropertyChanged("NodeEndID");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(50) NOT NULL limits live only in the column mapping; the setter checks
		/// neither length nor null. Strings compare by value here, so assigning an equal string
		/// raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SegmentName
		{
			get
			{
				return this._SegmentName;
			}
			set
			{
				if ((this._SegmentName != value))
				{
					this.SendPropertyChanging();
					this._SegmentName = value;
					this.SendPropertyChanged("SegmentName");
				}
			}
		}
		
		/// <summary>
		/// MinAmbientTemp and MaxAmbientTemp are stored independently; the setters do not check
		/// that the minimum stays below the maximum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmbientTemp", DbType="Int NOT NULL", CanBeNull=false)]
		public int MinAmbientTemp
		{
			get
			{
				return this._MinAmbientTemp;
			}
			set
			{
				if ((this._MinAmbientTemp != value))
				{
					this.SendPropertyChanging();
					this._MinAmbientTemp = value;
					this.SendPropertyChanged("MinAmbientTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientTemp", DbType="Int NOT NULL", CanBeNull=false)]
		public int MaxAmbientTemp
		{
			get
			{
				return this._MaxAmbientTemp;
			}
			set
			{
				if ((this._MaxAmbientTemp != value))
				{
					this.SendPropertyChanging();
					this._MaxAmbientTemp = value;
					this.SendPropertyChanged("MaxAmbientTemp");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison treats null and null as equal but null and 0 as different, so
		/// changing null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartUpAmbientTemp", DbType="Int")]
		public System.Nullable<int> StartUpAmbientTemp
		{
			get
			{
				return this._StartUpAmbientTemp;
			}
			set
			{
				if ((this._StartUpAmbientTemp != value))
				{
					this.SendPropertyChanging();
					this._StartUpAmbientTemp = value;
					this.SendPropertyChanged("StartUpAmbientTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxExposureTemp", DbType="Int NOT NULL", CanBeNull=false)]
		public int MaxExposureTemp
		{
			get
			{
				return this._MaxExposureTemp;
			}
			set
			{
				if ((this._MaxExposureTemp != value))
				{
					this.SendPropertyChanging();
					this._MaxExposureTemp = value;
					this.SendPropertyChanged("MaxExposureTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxProductTemp", DbType="Int NOT NULL", CanBeNull=false)]
		public int MaxProductTemp
		{
			get
			{
				return this._MaxProductTemp;
			}
			set
			{
				if ((this._MaxProductTemp != value))
				{
					this.SendPropertyChanging();
					this._MaxProductTemp = value;
					this.SendPropertyChanged("MaxProductTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeTypeID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid PipeTypeID
		{
			get
			{
				return this._PipeTypeID;
			}
			set
			{
				if ((this._PipeTypeID != value))
				{
					if (this._PipeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PipeTypeID = value;
					this.SendPropertyChanged("PipeTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeSizeID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid PipeSizeID
		{
			get
			{
				return this._PipeSizeID;
			}
			set
			{
				if ((this._PipeSizeID != value))
				{
					if (this._PipeSize.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PipeSizeID = value;
					this.SendPropertyChanged("PipeSizeID");
				}
			}
		}
		
		/// <summary>
		/// Stored as a SQL Float, which maps to a C# double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeLength", DbType="Float NOT NULL", CanBeNull=false)]
		public double PipeLength
		{
			get
			{
				return this._PipeLength;
			}
			set
			{
				// Because NaN never equals itself, assigning NaN when the field already holds NaN
				// still passes this check and raises both events each time.
				if ((this._PipeLength != value))
				{
					this.SendPropertyChanging();
					this._PipeLength = value;
					this.SendPropertyChanged("PipeLength");
				}
			}
		}
		
		/// <summary>
		/// Like the other Guid foreign keys, this one is changed through its setter only while
		/// InsulationType_PipeTouchingInsulationTypeID has not been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeTouchingInsulationTypeID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid PipeTouchingInsulationTypeID
		{
			get
			{
				return this._PipeTouchingInsulationTypeID;
			}
			set
			{
				if ((this._PipeTouchingInsulationTypeID != value))
				{
					if (this._InsulationType_PipeTouchingInsulationTypeID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PipeTouchingInsulationTypeID = value;
					this.SendPropertyChanged("PipeTouchingInsulationTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeTouchingInsulationDimensionID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid PipeTouchingInsulationDimensionID
		{
			get
			{
				return this._PipeTouchingInsulationDimensionID;
			}
			set
			{
				if ((this._PipeTouchingInsulationDimensionID != value))
				{
					if (this._InsulationDimension_PipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PipeTouchingInsulationDimensionID = value;
					this.SendPropertyChanged("PipeTouchingInsulationDimensionID");
				}
			}
		}
		
		/// <summary>
		/// A nullable foreign key: null means no row is referenced, and the association setter
		/// resets it to null when it is given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonPipeTouchingInsulationTypeID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> NonPipeTouchingInsulationTypeID
		{
			get
			{
				return this._NonPipeTouchingInsulationTypeID;
			}
			set
			{
				if ((this._NonPipeTouchingInsulationTypeID != value))
				{
					if (this._InsulationType_NonPipeTouchingInsulationTypeID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NonPipeTouchingInsulationTypeID = value;
					this.SendPropertyChanged("NonPipeTouchingInsulationTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonPipeTouchingInsulationDimensionID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> NonPipeTouchingInsulationDimensionID
		{
			get
			{
				return this._NonPipeTouchingInsulationDimensionID;
			}
			set
			{
				if ((this._NonPipeTouchingInsulationDimensionID != value))
				{
					if (this._InsulationDimension_NonPipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NonPipeTouchingInsulationDimensionID = value;
					this.SendPropertyChanged("NonPipeTouchingInsulationDimensionID");
				}
			}
		}
		
		/// <summary>
		/// Int foreign key guarded by the InsulationSize association; clearing that association
		/// later writes 0 here, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsulationSizeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int InsulationSizeID
		{
			get
			{
				return this._InsulationSizeID;
			}
			set
			{
				if ((this._InsulationSizeID != value))
				{
					if (this._InsulationSize.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InsulationSizeID = value;
					this.SendPropertyChanged("InsulationSizeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherBarrierID", DbType="Int NOT NULL", CanBeNull=false)]
		public int WeatherBarrierID
		{
			get
			{
				return this._WeatherBarrierID;
			}
			set
			{
				if ((this._WeatherBarrierID != value))
				{
					if (this._WeatherBarrier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WeatherBarrierID = value;
					this.SendPropertyChanged("WeatherBarrierID");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key; assigning Cable null later resets this to null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableID", DbType="Int")]
		public System.Nullable<int> CableID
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
					this.SendPropertyChanging();
					this._CableID = value;
					this.SendPropertyChanged("CableID");
				}
			}
		}

        /// <summary>
        /// Int key guarded by the ChemicalExposure association; NOT NULL in the column, so clearing
        /// the association leaves 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemicalExposureID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ChemicalExposureID
		{
			get
			{
				return this._ChemicalExposureID;
			}
			set
			{
				if ((this._ChemicalExposureID != value))
				{
					if (this._ChemicalExposure.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChemicalExposureID = value;
					this.SendPropertyChanged("ChemicalExposureID");
				}
			}
		}
		
		/// <summary>
		/// Wind, SafetyFactor, Overvoltage, TerminationAllowance, MiscAllowance and
		/// AdditionalPowerRequired are nullable columns with no association guard and no range
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wind", DbType="Int")]
		public System.Nullable<int> Wind
		{
			get
			{
				return this._Wind;
			}
			set
			{
				if ((this._Wind != value))
				{
					this.SendPropertyChanging();
					this._Wind = value;
					this.SendPropertyChanged("Wind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SafetyFactor", DbType="Int")]
		public System.Nullable<int> SafetyFactor
		{
			get
			{
				return this._SafetyFactor;
			}
			set
			{
				if ((this._SafetyFactor != value))
				{
					this.SendPropertyChanging();
					this._SafetyFactor = value;
					this.SendPropertyChanged("SafetyFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overvoltage", DbType="Float")]
		public System.Nullable<double> Overvoltage
		{
			get
			{
				return this._Overvoltage;
			}
			set
			{
				if ((this._Overvoltage != value))
				{
					this.SendPropertyChanging();
					this._Overvoltage = value;
					this.SendPropertyChanged("Overvoltage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminationAllowance", DbType="Float")]
		public System.Nullable<double> TerminationAllowance
		{
			get
			{
				return this._TerminationAllowance;
			}
			set
			{
				if ((this._TerminationAllowance != value))
				{
					this.SendPropertyChanging();
					this._TerminationAllowance = value;
					this.SendPropertyChanged("TerminationAllowance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscAllowance", DbType="Float")]
		public System.Nullable<double> MiscAllowance
		{
			get
			{
				return this._MiscAllowance;
			}
			set
			{
				if ((this._MiscAllowance != value))
				{
					this.SendPropertyChanging();
					this._MiscAllowance = value;
					this.SendPropertyChanged("MiscAllowance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalPowerRequired", DbType="Int")]
		public System.Nullable<int> AdditionalPowerRequired
		{
			get
			{
				return this._AdditionalPowerRequired;
			}
			set
			{
				if ((this._AdditionalPowerRequired != value))
				{
					this.SendPropertyChanging();
					this._AdditionalPowerRequired = value;
					this.SendPropertyChanged("AdditionalPowerRequired");
				}
			}
		}
		
		/// <summary>
		/// The two Bit NOT NULL flags default to false on a new object until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTemperatureSensingSegment", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsTemperatureSensingSegment
		{
			get
			{
				return this._IsTemperatureSensingSegment;
			}
			set
			{
				if ((this._IsTemperatureSensingSegment != value))
				{
					this.SendPropertyChanging();
					this._IsTemperatureSensingSegment = value;
					this.SendPropertyChanged("IsTemperatureSensingSegment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCableUserSelected", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsCableUserSelected
		{
			get
			{
				return this._IsCableUserSelected;
			}
			set
			{
				if ((this._IsCableUserSelected != value))
				{
					this.SendPropertyChanging();
					this._IsCableUserSelected = value;
					this.SendPropertyChanged("IsCableUserSelected");
				}
			}
		}
		
		/// <summary>
		/// The optional NVarChar(50) text columns accept null, and no length check is made before
		/// storing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module", DbType="NVarChar(50)")]
		public string Module
		{
			get
			{
				return this._Module;
			}
			set
			{
				if ((this._Module != value))
				{
					this.SendPropertyChanging();
					this._Module = value;
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkPackage", DbType="NVarChar(50)")]
		public string WorkPackage
		{
			get
			{
				return this._WorkPackage;
			}
			set
			{
				if ((this._WorkPackage != value))
				{
					this.SendPropertyChanging();
					this._WorkPackage = value;
					this.SendPropertyChanged("WorkPackage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="NVarChar(50)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerLineNumber", DbType="NVarChar(50)")]
		public string CustomerLineNumber
		{
			get
			{
				return this._CustomerLineNumber;
			}
			set
			{
				if ((this._CustomerLineNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerLineNumber = value;
					this.SendPropertyChanged("CustomerLineNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagNumber", DbType="NVarChar(50)")]
		public string TagNumber
		{
			get
			{
				return this._TagNumber;
			}
			set
			{
				if ((this._TagNumber != value))
				{
					this.SendPropertyChanging();
					this._TagNumber = value;
					this.SendPropertyChanged("TagNumber");
				}
			}
		}
		
		/// <summary>
		/// The setter only stores the number; it does not renumber sibling segments or check for
		/// duplicate order values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentOrder", DbType="Int NOT NULL", CanBeNull=false)]
		public int SegmentOrder
		{
			get
			{
				return this._SegmentOrder;
			}
			set
			{
				if ((this._SegmentOrder != value))
				{
					this.SendPropertyChanging();
					this._SegmentOrder = value;
					this.SendPropertyChanged("SegmentOrder");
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
		/// One-to-one association where the DesignSegment row holds the SegmentID key
		/// (IsForeignKey=false, IsUnique=true), so this setter changes no key field here and
		/// instead points the other side's Segment property at this segment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_DesignSegment", Storage="_DesignSegment", ThisKey="SegmentID", OtherKey="SegmentID", IsUnique=true, IsForeignKey=false)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment previousValue = this._DesignSegment.Entity;
				// The second condition makes the first assignment run even when it is null, so the
				// reference is marked as assigned; a later null on an already assigned null
				// reference does nothing.
				if (((previousValue != value) 
							|| (this._DesignSegment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is detached before the new one is stored: first this side's
					// reference is cleared, then the partner's Segment is set to null.
					if ((previousValue != null))
					{
						this._DesignSegment.Entity = null;
						previousValue.Segment = null;
					}
					// The new partner is linked both ways: the EntityRef holds it and its Segment
					// property is set to this segment.
					this._DesignSegment.Entity = value;
					if ((value != null))
					{
						value.Segment = this;
					}
					this.SendPropertyChanged("DesignSegment");
				}
			}
		}
		
		/// <summary>
		/// The collection of heat-sink rows whose SegmentID matches this segment's key; the getter
		/// returns the same EntitySet built in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentHeatSink", Storage="_SegmentHeatSinks_SegmentID", ThisKey="SegmentID", OtherKey="SegmentID")]
		public EntitySet<SegmentHeatSink> SegmentHeatSinks_SegmentID
		{
			get
			{
				return this._SegmentHeatSinks_SegmentID;
			}
			set
			{
				// Assign replaces the collection's contents with the given items rather than
				// swapping the EntitySet object, so the attach and detach callbacks run for the
				// items going in and out.
				this._SegmentHeatSinks_SegmentID.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a heat sink is added: raises PropertyChanging on this
		/// segment, then points the child's Segment at this one, so the child's side of the link is
		/// kept in step with the collection.
		/// </summary>
		private void attach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Segment = this;
		}
		
		/// <summary>
		/// Called by the EntitySet on removal: the child's Segment is set to null, which breaks the
		/// child's side of the link while PropertyChanging is raised on this segment.
		/// </summary>
		private void detach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Segment = null;
		}
		
		/// <summary>
		/// Same collection pattern as the heat sinks, for rows that reference this segment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentReference", Storage="_SegmentReferences_SegmentID", ThisKey="SegmentID", OtherKey="SegmentID")]
		public EntitySet<SegmentReference> SegmentReferences_SegmentID
		{
			get
			{
				return this._SegmentReferences_SegmentID;
			}
			set
			{
				this._SegmentReferences_SegmentID.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this segment, then points the added reference row's Segment
		/// at this one.
		/// </summary>
		private void attach_SegmentReferences_SegmentID(SegmentReference entity)
		{
			this.SendPropertyChanging();
			entity.Segment = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging on this segment, then clears the Segment of the removed
		/// reference row.
		/// </summary>
		private void detach_SegmentReferences_SegmentID(SegmentReference entity)
		{
			this.SendPropertyChanging();
			entity.Segment = null;
		}
		
		/// <summary>
		/// Foreign-key association from CableID to the cable row. Setting it moves this segment
		/// from the old cable's Segments_CableID collection to the new one's and copies the new
		/// cable's key into _CableID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cable_Segment", Storage="_Cable", ThisKey="CableID", OtherKey="CableID", IsForeignKey=true)]
		public Cable Cable
		{
			get
			{
				return this._Cable.Entity;
			}
			set
			{
				Cable previousValue = this._Cable.Entity;
				// Example: on a fresh segment, assigning null runs the block because
				// HasLoadedOrAssignedValue is false; assigning the same cable twice runs it only
				// the first time.
				if (((previousValue != value) 
							|| (this._Cable.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This reference is cleared before Remove is called, so if Remove leads
						// back into this setter with null, it finds previousValue null and an
						// assigned reference and changes nothing.
						this._Cable.Entity = null;
						previousValue.Segments_CableID.Remove(this);
					}
					this._Cable.Entity = value;
					if ((value != null))
					{
						// The segment is added to the new cable's collection before the key is
						// copied; the cable's own CableID is read as it stands at that moment.
						value.Segments_CableID.Add(this);
						// Writes the field directly: going through CableID would throw, since
						// _Cable now holds a value. Only the Cable change is announced; no
						// separate CableID event is raised.
						this._CableID = value.CableID;
					}
					else
					{
						// With no cable, the nullable key becomes null, so CableID reads null
						// after Cable is set to null.
						this._CableID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Cable");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Cable for ChemicalExposure, keyed on ChemicalExposureID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChemicalExposure_Segment", Storage="_ChemicalExposure", ThisKey="ChemicalExposureID", OtherKey="ChemicalExposureID", IsForeignKey=true)]
		public ChemicalExposure ChemicalExposure
		{
			get
			{
				return this._ChemicalExposure.Entity;
			}
			set
			{
				ChemicalExposure previousValue = this._ChemicalExposure.Entity;
				if (((previousValue != value) 
							|| (this._ChemicalExposure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ChemicalExposure.Entity = null;
						previousValue.Segments_ChemicalExposureID.Remove(this);
					}
					this._ChemicalExposure.Entity = value;
					if ((value != null))
					{
						value.Segments_ChemicalExposureID.Add(this);
						this._ChemicalExposureID = value.ChemicalExposureID;
					}
					else
					{
						// The key is a non-nullable int, so clearing the association leaves
						// ChemicalExposureID at 0 rather than null.
						this._ChemicalExposureID = default(int);
					}
					this.SendPropertyChanged("ChemicalExposure");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the parent connection, moving this segment between the connections'
		/// Segments_ConnectionID collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Connection_Segment", Storage="_Connection", ThisKey="ConnectionID", OtherKey="ConnectionID", IsForeignKey=true)]
		public Connection Connection
		{
			get
			{
				return this._Connection.Entity;
			}
			set
			{
				Connection previousValue = this._Connection.Entity;
				if (((previousValue != value) 
							|| (this._Connection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Connection.Entity = null;
						previousValue.Segments_ConnectionID.Remove(this);
					}
					this._Connection.Entity = value;
					if ((value != null))
					{
						value.Segments_ConnectionID.Add(this);
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						// Clearing the connection leaves ConnectionID as Guid.Empty, since the
						// field cannot hold null.
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Connection");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for InsulationSize, with an int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationSize_Segment", Storage="_InsulationSize", ThisKey="InsulationSizeID", OtherKey="InsulationSizeID", IsForeignKey=true)]
		public InsulationSize InsulationSize
		{
			get
			{
				return this._InsulationSize.Entity;
			}
			set
			{
				InsulationSize previousValue = this._InsulationSize.Entity;
				if (((previousValue != value) 
							|| (this._InsulationSize.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InsulationSize.Entity = null;
						previousValue.Segments_InsulationSizeID.Remove(this);
					}
					this._InsulationSize.Entity = value;
					if ((value != null))
					{
						value.Segments_InsulationSizeID.Add(this);
						this._InsulationSizeID = value.InsulationSizeID;
					}
					else
					{
						// Clearing the association leaves InsulationSizeID at 0.
						this._InsulationSizeID = default(int);
					}
					this.SendPropertyChanged("InsulationSize");
				}
			}
		}
		
		/// <summary>
		/// Node is related twice, once per end. This property fills NodeEndID from the node's
		/// NodeID and uses the node's Segments_NodeEndID collection, kept apart from the start-node
		/// link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Node_Segment", Storage="_Node_NodeEndID", ThisKey="NodeEndID", OtherKey="NodeID", IsForeignKey=true)]
		public Node Node_NodeEndID
		{
			get
			{
				return this._Node_NodeEndID.Entity;
			}
			set
			{
				Node previousValue = this._Node_NodeEndID.Entity;
				if (((previousValue != value) 
							|| (this._Node_NodeEndID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Node_NodeEndID.Entity = null;
						previousValue.Segments_NodeEndID.Remove(this);
					}
					this._Node_NodeEndID.Entity = value;
					if ((value != null))
					{
						value.Segments_NodeEndID.Add(this);
						this._NodeEndID = value.NodeID;
					}
					else
					{
						// Clearing the end node sets NodeEndID to Guid.Empty.
						this._NodeEndID = default(System.Guid);
					}
					this.SendPropertyChanged("Node_NodeEndID");
				}
			}
		}
		
		/// <summary>
		/// Start-node association: fills NodeStartID and works through the node's
		/// Segments_NodeStartID collection. The same Node may be both start and end; each link is
		/// tracked in its own collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Node_Segment1", Storage="_Node_NodeStartID", ThisKey="NodeStartID", OtherKey="NodeID", IsForeignKey=true)]
		public Node Node_NodeStartID
		{
			get
			{
				return this._Node_NodeStartID.Entity;
			}
			set
			{
				Node previousValue = this._Node_NodeStartID.Entity;
				if (((previousValue != value) 
							|| (this._Node_NodeStartID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Node_NodeStartID.Entity = null;
						previousValue.Segments_NodeStartID.Remove(this);
					}
					this._Node_NodeStartID.Entity = value;
					if ((value != null))
					{
						value.Segments_NodeStartID.Add(this);
						this._NodeStartID = value.NodeID;
					}
					else
					{
						// Clearing the start node sets NodeStartID to Guid.Empty.
						this._NodeStartID = default(System.Guid);
					}
					this.SendPropertyChanged("Node_NodeStartID");
				}
			}
		}
		
		/// <summary>
		/// Optional insulation dimension for the non-pipe-touching layer. The new dimension's
		/// InsulationDimensionID is copied into the nullable key, and clearing the association sets
		/// that key back to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationDimension_Segment", Storage="_InsulationDimension_NonPipeTouchingInsulationDimensionID", ThisKey="NonPipeTouchingInsulationDimensionID", OtherKey="InsulationDimensionID", IsForeignKey=true)]
		public InsulationDimension InsulationDimension_NonPipeTouchingInsulationDimensionID
		{
			get
			{
				return this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity;
			}
			set
			{
				InsulationDimension previousValue = this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity;
				if (((previousValue != value) 
							|| (this._InsulationDimension_NonPipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity = null;
						previousValue.Segments_NonPipeTouchingInsulationDimensionID.Remove(this);
					}
					this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity = value;
					if ((value != null))
					{
						value.Segments_NonPipeTouchingInsulationDimensionID.Add(this);
						this._NonPipeTouchingInsulationDimensionID = value.InsulationDimensionID;
					}
					else
					{
						this._NonPipeTouchingInsulationDimensionID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("InsulationDimension_NonPipeTouchingInsulationDimensionID");
				}
			}
		}
		
		/// <summary>
		/// Optional insulation type for the non-pipe-touching layer. It works like the dimension
		/// above, with the type's own collection and a nullable Guid key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationType_Segment", Storage="_InsulationType_NonPipeTouchingInsulationTypeID", ThisKey="NonPipeTouchingInsulationTypeID", OtherKey="InsulationTypeID", IsForeignKey=true)]
		public InsulationType InsulationType_NonPipeTouchingInsulationTypeID
		{
			get
			{
				return this._InsulationType_NonPipeTouchingInsulationTypeID.Entity;
			}
			set
			{
				InsulationType previousValue = this._InsulationType_NonPipeTouchingInsulationTypeID.Entity;
				if (((previousValue != value) 
							|| (this._InsulationType_NonPipeTouchingInsulationTypeID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InsulationType_NonPipeTouchingInsulationTypeID.Entity = null;
						previousValue.Segments_NonPipeTouchingInsulationTypeID.Remove(this);
					}
					this._InsulationType_NonPipeTouchingInsulationTypeID.Entity = value;
					if ((value != null))
					{
						value.Segments_NonPipeTouchingInsulationTypeID.Add(this);
						this._NonPipeTouchingInsulationTypeID = value.InsulationTypeID;
					}
					else
					{
						this._NonPipeTouchingInsulationTypeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("InsulationType_NonPipeTouchingInsulationTypeID");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for PipeSize, updating PipeSizeID from the new size's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PipeSize_Segment", Storage="_PipeSize", ThisKey="PipeSizeID", OtherKey="PipeSizeID", IsForeignKey=true)]
		public PipeSize PipeSize
		{
			get
			{
				return this._PipeSize.Entity;
			}
			set
			{
				PipeSize previousValue = this._PipeSize.Entity;
				if (((previousValue != value) 
							|| (this._PipeSize.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PipeSize.Entity = null;
						previousValue.Segments_PipeSizeID.Remove(this);
					}
					this._PipeSize.Entity = value;
					if ((value != null))
					{
						value.Segments_PipeSizeID.Add(this);
						this._PipeSizeID = value.PipeSizeID;
					}
					else
					{
						// Clearing the association sets PipeSizeID to Guid.Empty.
						this._PipeSizeID = default(System.Guid);
					}
					this.SendPropertyChanged("PipeSize");
				}
			}
		}
		
		/// <summary>
		/// Required pipe-touching insulation dimension. InsulationDimension is related twice, so
		/// each role has its own collection on the dimension, and clearing this one sets the key to
		/// Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationDimension_Segment1", Storage="_InsulationDimension_PipeTouchingInsulationDimensionID", ThisKey="PipeTouchingInsulationDimensionID", OtherKey="InsulationDimensionID", IsForeignKey=true)]
		public InsulationDimension InsulationDimension_PipeTouchingInsulationDimensionID
		{
			get
			{
				return this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity;
			}
			set
			{
				InsulationDimension previousValue = this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity;
				if (((previousValue != value) 
							|| (this._InsulationDimension_PipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity = null;
						previousValue.Segments_PipeTouchingInsulationDimensionID.Remove(this);
					}
					this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity = value;
					if ((value != null))
					{
						value.Segments_PipeTouchingInsulationDimensionID.Add(this);
						this._PipeTouchingInsulationDimensionID = value.InsulationDimensionID;
					}
					else
					{
						this._PipeTouchingInsulationDimensionID = default(System.Guid);
					}
					this.SendPropertyChanged("InsulationDimension_PipeTouchingInsulationDimensionID");
				}
			}
		}
		
		/// <summary>
		/// Required pipe-touching insulation type. It is kept separate from the non-pipe-touching
		/// type by using a different collection on InsulationType.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationType_Segment1", Storage="_InsulationType_PipeTouchingInsulationTypeID", ThisKey="PipeTouchingInsulationTypeID", OtherKey="InsulationTypeID", IsForeignKey=true)]
		public InsulationType InsulationType_PipeTouchingInsulationTypeID
		{
			get
			{
				return this._InsulationType_PipeTouchingInsulationTypeID.Entity;
			}
			set
			{
				InsulationType previousValue = this._InsulationType_PipeTouchingInsulationTypeID.Entity;
				if (((previousValue != value) 
							|| (this._InsulationType_PipeTouchingInsulationTypeID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InsulationType_PipeTouchingInsulationTypeID.Entity = null;
						previousValue.Segments_PipeTouchingInsulationTypeID.Remove(this);
					}
					this._InsulationType_PipeTouchingInsulationTypeID.Entity = value;
					if ((value != null))
					{
						value.Segments_PipeTouchingInsulationTypeID.Add(this);
						this._PipeTouchingInsulationTypeID = value.InsulationTypeID;
					}
					else
					{
						// Clearing the association sets PipeTouchingInsulationTypeID to
						// Guid.Empty.
						this._PipeTouchingInsulationTypeID = default(System.Guid);
					}
					this.SendPropertyChanged("InsulationType_PipeTouchingInsulationTypeID");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for PipeType, updating PipeTypeID from the new pipe type's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PipeType_Segment", Storage="_PipeType", ThisKey="PipeTypeID", OtherKey="PipeTypeID", IsForeignKey=true)]
		public PipeType PipeType
		{
			get
			{
				return this._PipeType.Entity;
			}
			set
			{
				PipeType previousValue = this._PipeType.Entity;
				if (((previousValue != value) 
							|| (this._PipeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PipeType.Entity = null;
						previousValue.Segments_PipeTypeID.Remove(this);
					}
					this._PipeType.Entity = value;
					if ((value != null))
					{
						value.Segments_PipeTypeID.Add(this);
						this._PipeTypeID = value.PipeTypeID;
					}
					else
					{
						this._PipeTypeID = default(System.Guid);
					}
					this.SendPropertyChanged("PipeType");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for WeatherBarrier, with an int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WeatherBarrier_Segment", Storage="_WeatherBarrier", ThisKey="WeatherBarrierID", OtherKey="WeatherBarrierID", IsForeignKey=true)]
		public WeatherBarrier WeatherBarrier
		{
			get
			{
				return this._WeatherBarrier.Entity;
			}
			set
			{
				WeatherBarrier previousValue = this._WeatherBarrier.Entity;
				if (((previousValue != value) 
							|| (this._WeatherBarrier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WeatherBarrier.Entity = null;
						previousValue.Segments_WeatherBarrierID.Remove(this);
					}
					this._WeatherBarrier.Entity = value;
					if ((value != null))
					{
						value.Segments_WeatherBarrierID.Add(this);
						this._WeatherBarrierID = value.WeatherBarrierID;
					}
					else
					{
						// Clearing the weather barrier sets WeatherBarrierID to 0.
						this._WeatherBarrierID = default(int);
					}
					this.SendPropertyChanged("WeatherBarrier");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before each change, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single static args object with an empty property name is shared by every instance and
        /// every property, so PropertyChanging handlers cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
                new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Every setter and the attach and detach callbacks call this before changing state. It is
        /// public and virtual, so a subclass can change how or whether it notifies.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // The event is raised only when a handler is subscribed and
            // PropertyChangeEventsEnabled is true.
            if ((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }

        }
        
        /// <summary>
        /// Called after the field is written, with the property's own name. For association
        /// properties this is the association's name, such as Cable, not the key's name.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            // Same gate as SendPropertyChanging. Each call builds a new PropertyChangedEventArgs
            // carrying the name, unlike the shared args used for PropertyChanging.
            if ((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
}
