/*
 * Represents one cable-calculation row keyed by an int HeatSinkCableCalculationID, with a
 * Description and a list of HeatSink objects. The list is independent of each HeatSink's
 * HeatSinkCableCalculation reference; adding to one does not update the other.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    [MetadataType(typeof(HeatSinkCableCalculationMeta))]
    public class HeatSinkCableCalculation : ICompuTraceDataTransferEntity
{
        /// <summary>
        /// Int key, unlike the Guid keys of HeatSink and the owner classes; a new object starts at
        /// 0.
        /// </summary>
        private System.Int32 _HeatSinkCableCalculationID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Int32  HeatSinkCableCalculationID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkCableCalculationID;
			}

            set
            {
				this._HeatSinkCableCalculationID = value;
			}
        }

        private System.String _Description;
        [DataMember(Order=2)]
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

    /// <summary>
    /// Starts empty on construction; the setter accepts null, and EmitDefaultValue=false drops it
    /// from output only when null, not when empty.
    /// </summary>
    private System.Collections.Generic.List<HeatSink> _HeatSinks_HeatSinkCableCalculationID = new System.Collections.Generic.List<HeatSink>();
    [DataMember(Order=3, EmitDefaultValue= false)]
		public System.Collections.Generic.List<HeatSink> HeatSinks_HeatSinkCableCalculationID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSinks_HeatSinkCableCalculationID;} 
            set { this._HeatSinks_HeatSinkCableCalculationID = value;}
		}
    }
}
