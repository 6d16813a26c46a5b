#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(CompatibilityVoltageSelectEntryMeta)).
	/// </summary>
	[MetadataType(typeof(CompatibilityVoltageSelectEntryMeta))]
    public class CompatibilityVoltageSelectEntry : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for CatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int CatalogPartID
		{
			// CatalogPartID is the Full member and should agree with the key of the CatalogPart
			// reference when that is set.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for Voltage in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public int Voltage
		{
			// An int, so zero is sent rather than omitted, since EmitDefaultValue keeps its
			// default of true here.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CatalogPart in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CatalogPart CatalogPart
		{
			// Sent by key only and left out when null, so the part's own fields are not present
			// after transfer.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CompatibilityEntry in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CompatibilityEntry CompatibilityEntry
		{
			// The same key-only rule applies here; null is omitted and read back as null.
			get;
			set;
		}

	}
	
	/// <summary>
	/// There are no comments for CompatibilityVoltageSelectEntryMeta in the schema.
	/// </summary>
	public class CompatibilityVoltageSelectEntryMeta
	{
	}
}
#pragma warning restore 1591
