/*
 * CableCoefficient is a data-transfer entity holding one coefficient for a cable: an Int32 key, an
 * Int32 Degree, a Double Coefficient, and references to its Cable and CoefficientType. There is no
 * constructor, so both references start null. CableCoefficientMeta, attached through MetadataType,
 * adds no attributes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Galvinia.Collaboration.Common.DataTransfer
{
        [MetadataType(typeof(CableCoefficientMeta))]
        public class CableCoefficient : ICompuTraceDataTransferEntity
    {
        private Int32 _CableCoefficientID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public Int32 CableCoefficientID
        {
            get
            {
                return _CableCoefficientID;
            }
            set
            {
                _CableCoefficientID = value;
            }
        }
        private Int32 _Degree;
        [DataMember(Order=2)]
        public Int32 Degree
        {
            get
            {
                return _Degree;
            }
            set
            {
                _Degree = value;
            }
        }
        private Double _Coefficient;
        [DataMember(Order=3)]
        public Double Coefficient
        {
            get
            {
                return _Coefficient;
            }
            set
            {
                _Coefficient = value;
            }
        }
	private Galvinia.Collaboration.Common.DataTransfer.Cable _Cable;
		/// <summary>
		/// Cable holds a list of CableCoefficient and each coefficient holds a Cable, so the object
		/// graph can loop. This reference is marked KeyOnly, like the CableCoefficients list on
		/// Cable.
		/// </summary>
		[DataMember(Order=4, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public Galvinia.Collaboration.Common.DataTransfer.Cable Cable	{
      get{ return _Cable; }
      set{ _Cable = value; }
    }
	private Galvinia.Collaboration.Common.DataTransfer.CoefficientType _CoefficientType;
		/// <summary>
		/// CoefficientType uses the same KeyOnly and Double.MaxValue settings as Cable.
		/// </summary>
		[DataMember(Order=5, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public Galvinia.Collaboration.Common.DataTransfer.CoefficientType CoefficientType	{
      get{ return _CoefficientType; }
      set{ _CoefficientType = value; }
    }
  }
  public class CableCoefficientMeta 
  {
    }
}
