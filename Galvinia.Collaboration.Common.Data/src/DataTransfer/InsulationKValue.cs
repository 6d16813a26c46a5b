/*
 * Pairs an integer temperature with a thermal conductivity value under a Guid key and links the
 * pair to its InsulationType. The metadata class tags that link KeyOnly for DtoSerialization.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(InsulationKValueMeta))]
    public class InsulationKValue : ICompuTraceDataTransferEntity
    {
		private System.Guid _InsulationKValueID;

		private int _KValueTemp;

		private double _ThermalConductivity;

		private InsulationType _InsulationType;

        /// <summary>
        /// Nothing is initialised, so InsulationType stays null until a caller assigns it. With
        /// EmitDefaultValue = false on that member, it is then skipped as a default.
        /// </summary>
        public InsulationKValue()
        {
        }

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public System.Guid InsulationKValueID
		{
			get
			{
				return this._InsulationKValueID;
			}
			set
			{
				this._InsulationKValueID = value;
			}
		}

		/// <summary>
		/// KValueTemp is an int while ThermalConductivity is a double, so the temperature side of
		/// each pair holds whole numbers only.
		/// </summary>
		[DataMember(Order = 2)]
		public int KValueTemp
		{
			get
			{
				return this._KValueTemp;
			}
			set
			{
				this._KValueTemp = value;
			}
		}

		[DataMember(Order = 3)]
		public double ThermalConductivity
		{
			get
			{
				return this._ThermalConductivity;
			}
			set
			{
				this._ThermalConductivity = value;
			}
		}

		[DataMember(Order = 4, EmitDefaultValue = false)]
		public InsulationType InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				this._InsulationType = value;
			}
		}
	}

    public class InsulationKValueMeta
    {
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]
		public InsulationType InsulationType{ get; set; }
    }
}
