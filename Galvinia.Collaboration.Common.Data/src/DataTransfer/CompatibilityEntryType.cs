#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(CompatibilityEntryTypeMeta)).
	/// </summary>
	[MetadataType(typeof(CompatibilityEntryTypeMeta))]
    public class CompatibilityEntryType : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for CompatibilityEntryTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int CompatibilityEntryTypeID
		{
			// The only member tagged Full with weight 1.0, so the key travels whole while the
			// child list below travels as keys only.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for EntryTypeName in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public string EntryTypeName
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CompatibilityEntries_EntryTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.CompatibilityEntry>  CompatibilityEntries_EntryTypeID
		{
			// Tagged KeyOnly with weight Double.MaxValue, so each listed entry is sent by its key
			// rather than as a full graph.
			get;
			set;
		}

		/// <summary>
		/// The constructor starts the list empty so code reading a new instance can add to it or
		/// loop over it without a null check. A deserialized instance may still hold null here,
		/// because EmitDefaultValue is false on this member and the data contract serializer skips
		/// constructors.
		/// </summary>
		public CompatibilityEntryType()
		{
			this.CompatibilityEntries_EntryTypeID = new List<global::Galvinia.Collaboration.Common.DataTransfer.CompatibilityEntry>();
		}
	}
	
	/// <summary>
	/// There are no comments for CompatibilityEntryTypeMeta in the schema.
	/// </summary>
	public class CompatibilityEntryTypeMeta
	{
	}
}
#pragma warning restore 1591
