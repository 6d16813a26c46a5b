/*
 * Represents one heat sink type keyed by an int HeatSinkTypeID, with a name and a list of HeatSink
 * objects. The list and each HeatSink's HeatSinkType reference are set independently, so changing
 * one leaves the other as it was.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    [MetadataType(typeof(HeatSinkTypeMeta))]
    public class HeatSinkType : ICompuTraceDataTransferEntity
{
        private System.Int32 _HeatSinkTypeID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Int32  HeatSinkTypeID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkTypeID;
			}

            set
            {
				this._HeatSinkTypeID = value;
			}
        }

        /// <summary>
        /// May be null; no uniqueness is enforced.
        /// </summary>
        private System.String _HeatSinkTypeName;
        [DataMember(Order=2)]
        public System.String  HeatSinkTypeName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkTypeName;
			}

            set
            {
				this._HeatSinkTypeName = value;
			}
        }

    /// <summary>
    /// Starts as an empty list on construction; the setter may replace it with null, and readers
    /// should not assume non-null after deserialisation.
    /// </summary>
    private System.Collections.Generic.List<HeatSink> _HeatSinks_HeatSinkTypeID = new System.Collections.Generic.List<HeatSink>();
    [DataMember(Order=3, EmitDefaultValue= false)]
		public System.Collections.Generic.List<HeatSink> HeatSinks_HeatSinkTypeID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinks_HeatSinkTypeID;} 
            set { this._HeatSinks_HeatSinkTypeID = value;}
		}
    }
}
