/*
 * Represents one heat sink as a serializable data object: scalar values keyed by HeatSinkID, an
 * optional HeatSinkOwner, a list of HeatSinkPipeProperty items, and references to
 * HeatSinkCableCalculation, HeatSinkType and Unit. Key and Name are read-only views of HeatSinkID
 * and HeatSinkName. Relationships are plain references with no synchronisation: adding a HeatSink
 * to HeatSinkType.HeatSinks_HeatSinkTypeID does not set its HeatSinkType, and setting
 * HeatSinkOwner does not set HeatSinkOwner.HeatSink.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    /// <summary>
    /// HeatSinkMeta's Ignore mark on HeatSinkOwner applies only where a reader consults
    /// MetadataType; this class itself puts no DtoSerialization on HeatSinkOwner.
    /// </summary>
    [MetadataType(typeof(HeatSinkMeta))]
    public class HeatSink : ICompuTraceDataTransferEntity, ICollaborationEntity, IUserDefinableKeyEntity
{
        private System.Guid _HeatSinkID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Guid  HeatSinkID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkID;
			}

            set
            {
				this._HeatSinkID = value;
			}
        }

        private System.String _HeatSinkName;
        [DataMember(Order=2)]
        public System.String  HeatSinkName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkName;
			}

            set
            {
				this._HeatSinkName = value;
			}
        }

        private System.String _Description;
        [DataMember(Order=3)]
        public System.String  Description
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._Description;
			}

            set
            {
				this._Description = value;
			}
        }

        private System.Boolean _UserDefined;
        [DataMember(Order=4)]
        public System.Boolean  UserDefined
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._UserDefined;
			}

            set
            {
				this._UserDefined = value;
			}
        }

        private System.Boolean _IsNotchedSupport;
        [DataMember(Order=5)]
        public System.Boolean  IsNotchedSupport
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._IsNotchedSupport;
			}

            set
            {
				this._IsNotchedSupport = value;
			}
        }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null; nothing here
        /// updates it when other properties change.
        /// </summary>
        private System.DateTime _LastModified;
        [DataMember(Order=6)]
        public System.DateTime  LastModified
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._LastModified;
			}

            set
            {
				this._LastModified = value;
			}
        }

        private System.String _DescriptionShort;
        [DataMember(Order=7)]
        public System.String  DescriptionShort
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._DescriptionShort;
			}

            set
            {
				this._DescriptionShort = value;
			}
        }

    /// <summary>
    /// The explicit null matches the default, so a new HeatSink starts with no owner.
    /// </summary>
    private HeatSinkOwner _HeatSinkOwner = null;
    [DataMember(Order=8, EmitDefaultValue= false)]
		public HeatSinkOwner HeatSinkOwner
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinkOwner;} 
            set { this._HeatSinkOwner = value;}
		}
    
    /// <summary>
    /// Initialised to an empty list, so a newly constructed HeatSink returns a list here until the
    /// setter is given null; DataContractSerializer does not run field initialisers when
    /// deserialising, so after a read where the member was omitted it can be null.
    /// </summary>
    private System.Collections.Generic.List<HeatSinkPipeProperty> _HeatSinkPipeProperties_HeatSinkID = new System.Collections.Generic.List<HeatSinkPipeProperty>();
    [DataMember(Order=9, EmitDefaultValue= false)]
		public System.Collections.Generic.List<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinkPipeProperties_HeatSinkID;} 
            set { this._HeatSinkPipeProperties_HeatSinkID = value;}
		}
    
    private HeatSinkCableCalculation _HeatSinkCableCalculation;
    /// <summary>
    /// Marked DtoSerialization KeyOnly, like HeatSinkType and Unit, unlike the Full mark on
    /// HeatSinkID.
    /// </summary>
    [DataMember(Order=10, EmitDefaultValue= false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308D)]
		public HeatSinkCableCalculation HeatSinkCableCalculation
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinkCableCalculation;} 
            set { this._HeatSinkCableCalculation = value;}
		}
    
    private HeatSinkType _HeatSinkType;
    [DataMember(Order=11, EmitDefaultValue= false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308D)]
		public HeatSinkType HeatSinkType
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinkType;} 
            set { this._HeatSinkType = value;}
		}
    
    private Unit _Unit;
    [DataMember(Order=12, EmitDefaultValue= false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308D)]
		public Unit Unit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._Unit;} 
            set { this._Unit = value;}
		}
    
    /// <summary>
        /// Returns the database row Id value (or primary key) of the item
        /// </summary>
		public Guid Key
		{
			// No setter and no DataMember, so Key is not carried on its own; it follows
			// HeatSinkID, e.g. after HeatSinkID is assigned, Key returns that same Guid.
			get { return HeatSinkID; }
		}

		/// <summary>
		/// Returns the value that uniquely identifies the item from the user interface.
		/// </summary>
		public String Name
		{
			// Returns null when HeatSinkName was never set; uniqueness is not checked here.
			get { return HeatSinkName; }
		}
}
}
