/*
 * Names an insulation size under an integer key and keeps the list of Segment objects that refer
 * to it. It has no InsulationType link, and InsulationSizeMeta is empty, so no member gets an
 * extra DtoSerialization tag from it.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(InsulationSizeMeta))]
    public class InsulationSize : ICompuTraceDataTransferEntity
    {
		private int _InsulationSizeID;

		private string _InsulationSizeName;

		private System.Collections.Generic.List<Segment> _Segments_InsulationSizeID;

        public InsulationSize()
        {
			this._Segments_InsulationSizeID = new System.Collections.Generic.List<Segment>();
        }

		/// <summary>
		/// The key is an int, unlike the Guid keys on InsulationDimension, InsulationKValue and
		/// InsulationType.
		/// </summary>
		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public int InsulationSizeID
		{
			get
			{
				return this._InsulationSizeID;
			}
			set
			{
				this._InsulationSizeID = value;
			}
		}

		[DataMember(Order = 2)]
		public string InsulationSizeName
		{
			get
			{
				return this._InsulationSizeName;
			}
			set
			{
				this._InsulationSizeName = value;
			}
		}

		[DataMember(Order = 3, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_InsulationSizeID
		{
			get
			{
				return this._Segments_InsulationSizeID;
			}
			set
			{
				this._Segments_InsulationSizeID = value;
			}
		}
	}

    public class InsulationSizeMeta
    {
    }
}
