/*
 * Describes a circuit as a transfer object keyed by a Guid, with scalar settings in DataMember
 * orders 1 to 20, child collections and owned objects in 21 to 28, and linked lookup objects in 29
 * to 39. The constructor sets up the collection fields, and Key and Name expose CircuitID and
 * CircuitName for code that handles circuits through their interfaces. CircuitMeta adds
 * DtoSerialization attributes for four properties by name, so a maintainer changing how one of
 * them is handled needs to check both classes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// CircuitMeta gives Project, ProcessFluid and CircuitOwner attributes that they lack here, and
    /// gives AnalysisType a second value of 2 in place of the Double.MaxValue declared on the
    /// property below.
    /// </summary>
    [MetadataType(typeof(CircuitMeta))]
	public class Circuit : ICompuTraceDataTransferEntity, ICollaborationEntity, IProjectChildEntity
	{
        /// <summary>
        /// Backing fields are used only for the properties the constructor must set up; all the
        /// other properties are auto-properties.
        /// </summary>
        private System.Collections.Generic.List<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates_CircuitID;
        private CircuitOwner _CircuitOwner;
        private System.Collections.Generic.List<CircuitReference> _CircuitReferences_CircuitID;
        private System.Collections.Generic.List<CircuitReferenceDrawing> _CircuitReferenceDrawings_CircuitID;
        private DesignCircuit _DesignCircuit;
        private System.Collections.Generic.List<Circuit> _Circuits_ParentCircuitID;
        private System.Collections.Generic.List<Connection> _Connections_CircuitID;
        private System.Collections.Generic.List<MIQCircuitOverride> _MIQCircuitOverrides_CircuitID;

        /// <summary>
        /// Each list starts empty so callers can add to it at once. The two single objects are set
        /// to null explicitly, which matches their default and leaves them unwritten by the
        /// EmitDefaultValue=false settings below.
        /// </summary>
        public Circuit()
		{
            this._CircuitEquipmentCoordinates_CircuitID = new System.Collections.Generic.List<CircuitEquipmentCoordinate>();
            this._CircuitOwner = null;
            this._CircuitReferences_CircuitID = new System.Collections.Generic.List<CircuitReference>();
            this._CircuitReferenceDrawings_CircuitID = new System.Collections.Generic.List<CircuitReferenceDrawing>();
            this._DesignCircuit = null;
            this._Circuits_ParentCircuitID = new System.Collections.Generic.List<Circuit>();
            this._Connections_CircuitID = new System.Collections.Generic.List<Connection>();
            this._MIQCircuitOverrides_CircuitID = new System.Collections.Generic.List<MIQCircuitOverride>();
        }

        /// <summary>
        /// This is the only member of Circuit tagged Full, and Key returns it.
        /// </summary>
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid CircuitID
		{
			get;
			set;
		}

        [DataMember(Order=2)]
        public string CircuitName
		{
			get;
			set;
		}

        [DataMember(Order=3)]
        public string CustomerCircuitNumber
		{
			get;
			set;
		}

        [DataMember(Order=4)]
        public int CircuitOrder
		{
			get;
			set;
		}

        [DataMember(Order=5)]
        public double Voltage
		{
			get;
			set;
		}

        [DataMember(Order=6)]
        public int CircuitBreakerSize
		{
			get;
			set;
		}

        [DataMember(Order=7)]
        public bool AllowSpiraling
		{
			get;
			set;
		}

        [DataMember(Order=8)]
        public bool AllHeaterSetsOnSingleBreaker
		{
			get;
			set;
		}

        /// <summary>
        /// The nullable setpoints and temperatures let "no value" stay apart from 0.
        /// MaintenanceTemp, CircuitBreakerSize and ExtraWireFieldFactor are plain ints, so an unset
        /// value reads as 0.
        /// </summary>
        [DataMember(Order=9)]
        public int? AmbientSensingSetpoint
		{
			get;
			set;
		}

        [DataMember(Order=10)]
        public int? ControlLimitedSetpoint
		{
			get;
			set;
		}

        [DataMember(Order=11)]
        public int MaintenanceTemp
		{
			get;
			set;
		}

        [DataMember(Order=12)]
        public int? AutoignitionTemp
		{
			get;
			set;
		}

        [DataMember(Order=13)]
        public int? HeatUpInitialTemp
		{
			get;
			set;
		}

        [DataMember(Order=14)]
        public int? HeatUpFinalTemp
		{
			get;
			set;
		}

        [DataMember(Order=15)]
        public int? CoolDownInitialTemp
		{
			get;
			set;
		}

        [DataMember(Order=16)]
        public int? CoolDownFinalTemp
		{
			get;
			set;
		}

        [DataMember(Order=17)]
        public bool IsProjectDefault
		{
			get;
			set;
		}

        [DataMember(Order=18)]
        public int ExtraWireFieldFactor
		{
			get;
			set;
		}

        [DataMember(Order=19)]
        public string ExternalReferenceNumber
		{
			get;
			set;
		}

        /// <summary>
        /// This is not set anywhere in the class, so a new Circuit holds DateTime.MinValue until a
        /// caller assigns a time.
        /// </summary>
        [DataMember(Order=20)]
        public System.DateTime LastModified
		{
			get;
			set;
		}

        /// <summary>
        /// As with every collection here, EmitDefaultValue=false drops the member only when the
        /// list is null. The empty list from the constructor is still emitted.
        /// </summary>
        [DataMember(Order=21, EmitDefaultValue=false)]
        public System.Collections.Generic.List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitID
		{
			get
			{
				return this._CircuitEquipmentCoordinates_CircuitID;
			}
			set
			{
				this._CircuitEquipmentCoordinates_CircuitID = value;
			}
		}

        /// <summary>
        /// A Circuit starts with a null owner, which keeps this member out of the output.
        /// CircuitMeta also tags it Ignore, the only Ignore setting for Circuit.
        /// </summary>
        [DataMember(Order=22, EmitDefaultValue=false)]
        public CircuitOwner CircuitOwner
		{
			get
			{
				return this._CircuitOwner;
			}
			set
			{
				this._CircuitOwner = value;
			}
		}

        [DataMember(Order=23, EmitDefaultValue=false)]
        public System.Collections.Generic.List<CircuitReference> CircuitReferences_CircuitID
		{
			get
			{
				return this._CircuitReferences_CircuitID;
			}
			set
			{
				this._CircuitReferences_CircuitID = value;
			}
		}

        [DataMember(Order=24, EmitDefaultValue=false)]
        public System.Collections.Generic.List<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitID
		{
			get
			{
				return this._CircuitReferenceDrawings_CircuitID;
			}
			set
			{
				this._CircuitReferenceDrawings_CircuitID = value;
			}
		}

        [DataMember(Order=25, EmitDefaultValue=false)]
        public DesignCircuit DesignCircuit
		{
			get
			{
				return this._DesignCircuit;
			}
			set
			{
				this._DesignCircuit = value;
			}
		}

        /// <summary>
        /// This list holds instances of Circuit itself. Together with Circuit1, circuits can
        /// reference one another, so any walk over these properties can reach the same circuit more
        /// than once.
        /// </summary>
        [DataMember(Order=26, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Circuit> Circuits_ParentCircuitID
		{
			get
			{
				return this._Circuits_ParentCircuitID;
			}
			set
			{
				this._Circuits_ParentCircuitID = value;
			}
		}

        [DataMember(Order=27, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Connection> Connections_CircuitID
		{
			get
			{
				return this._Connections_CircuitID;
			}
			set
			{
				this._Connections_CircuitID = value;
			}
		}

        [DataMember(Order=28, EmitDefaultValue=false)]
        public System.Collections.Generic.List<MIQCircuitOverride> MIQCircuitOverrides_CircuitID
		{
			get
			{
				return this._MIQCircuitOverrides_CircuitID;
			}
			set
			{
				this._MIQCircuitOverrides_CircuitID = value;
			}
		}

        /// <summary>
        /// Eight of the lookup references are tagged KeyOnly with Double.MaxValue on the property
        /// itself: AnalysisType, CircuitBreakerType, CircuitConfiguration, the three
        /// ElectricalStandards members, TClass and TemperatureControlType.
        /// </summary>
        [DataMember(Order=29, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public AnalysisType AnalysisType
		{
			get;
			set;
		}

        [DataMember(Order=30, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CircuitBreakerType CircuitBreakerType
		{
			get;
			set;
		}

        [DataMember(Order=31, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CircuitConfiguration CircuitConfiguration
		{
			get;
			set;
		}

        [DataMember(Order=32, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ElectricalStandardsClass ElectricalStandardsClass
		{
			get;
			set;
		}

        [DataMember(Order=33, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
		{
			get;
			set;
		}

        [DataMember(Order=34, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ElectricalStandardsGroup ElectricalStandardsGroup
		{
			get;
			set;
		}

        /// <summary>
        /// This has no DtoSerialization here. CircuitMeta supplies KeyOnly with Double.MaxValue.
        /// </summary>
        [DataMember(Order=35, EmitDefaultValue=false)]
        public ProcessFluid ProcessFluid
		{
			get;
			set;
		}

        /// <summary>
        /// This has no DtoSerialization here. CircuitMeta supplies KeyOnly with a second value of
        /// 1.
        /// </summary>
        [DataMember(Order=36, EmitDefaultValue=false)]
        public Project Project
		{
			get;
			set;
		}

        [DataMember(Order=37, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public TClass TClass
		{
			get;
			set;
		}

        [DataMember(Order=38, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public TemperatureControlType TemperatureControlType
		{
			get;
			set;
		}

        /// <summary>
        /// Circuit1 is a single Circuit reference with no DtoSerialization attribute in either
        /// Circuit or CircuitMeta.
        /// </summary>
        [DataMember(Order=39, EmitDefaultValue=false)]
        public Circuit Circuit1
		{
			get;
			set;
		}

		/// <summary>
		/// Key is read-only and carries no DataMember. It tracks CircuitID directly: after
		/// CircuitID is set to a Guid g, Key returns g, and before that it returns Guid.Empty.
		/// </summary>
		public System.Guid Key
		{
			get
			{
				return this.CircuitID;
			}
		}

		/// <summary>
		/// Name carries no DataMember and returns CircuitName as it stands, including null before a
		/// name is assigned.
		/// </summary>
		public string Name
		{
			get
			{
				return this.CircuitName;
			}
		}
	}

	/// <summary>
	/// The properties below repeat names from Circuit with matching types. Only their attributes
	/// differ from the ones declared there.
	/// </summary>
	public class CircuitMeta
	{
        public CircuitMeta()
        {
        }
        /// <summary>
        /// The second argument is 1 here and 2 for AnalysisType. Every other DtoSerialization on
        /// these properties uses Double.MaxValue, apart from the Full ID tag.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1)]
        public Project Project
        {
            get;
            set;
        }
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ProcessFluid ProcessFluid
        {
            get;
            set;
        }
        /// <summary>
        /// Circuit's own AnalysisType property declares Double.MaxValue, so this is the only
        /// attribute for a shared name that differs between the two classes.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 2)]
        public AnalysisType AnalysisType
        {
            get;
            set;
        }
        /// <summary>
        /// CircuitOwner has no DtoSerialization on Circuit itself, so Ignore appears only here.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, Double.MaxValue)]
        public CircuitOwner CircuitOwner
        {
            get;
            set;
        }
	}
}
