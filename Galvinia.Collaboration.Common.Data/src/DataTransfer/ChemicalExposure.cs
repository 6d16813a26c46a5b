/*
 * Describes a chemical exposure as a record with an integer ID, a name and a list of Segment
 * objects. The MetadataType attribute points to ChemicalExposureMeta, which adds nothing. The ID
 * is the only member tagged with DtoSerialization.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(ChemicalExposureMeta))]
	public class ChemicalExposure : ICompuTraceDataTransferEntity
	{
        private System.Collections.Generic.List<Segment> _Segments_ChemicalExposureID;

        public ChemicalExposure()
		{
            // Starting with an empty list means the getter returns a usable list until a caller
            // stores null through the setter.
            this._Segments_ChemicalExposureID = new System.Collections.Generic.List<Segment>();
        }

        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int ChemicalExposureID
		{
			get;
			set;
		}

        [DataMember(Order=2)]
        public string ChemicalExposureName
		{
			get;
			set;
		}

        /// <summary>
        /// EmitDefaultValue=false leaves the list out only when it is null. An empty list is not
        /// the default value, so it is still written.
        /// </summary>
        [DataMember(Order=3, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Segment> Segments_ChemicalExposureID
		{
			get
			{
				return this._Segments_ChemicalExposureID;
			}
			set
			{
				this._Segments_ChemicalExposureID = value;
			}
		}
	}

	public class ChemicalExposureMeta
	{
        public ChemicalExposureMeta()
        {
        }
	}
}
