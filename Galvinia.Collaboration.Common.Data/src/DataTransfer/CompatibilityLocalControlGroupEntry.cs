#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(CompatibilityLocalControlGroupEntryMeta)).
	/// </summary>
	[MetadataType(typeof(CompatibilityLocalControlGroupEntryMeta))]
    public class CompatibilityLocalControlGroupEntry : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for CatalogPartLocalControlGroupID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int CatalogPartLocalControlGroupID
		{
			// This integer key is the member tagged Full, and it must match the key of the
			// CatalogPartLocalControlGroup reference when both are set.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CatalogPartLocalControlGroup in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CatalogPartLocalControlGroup CatalogPartLocalControlGroup
		{
			// KeyOnly with weight Double.MaxValue: only the referenced group's key travels.
			// EmitDefaultValue is false, so a null reference is left out of the payload entirely
			// and comes back null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CompatibilityEntry in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CompatibilityEntry CompatibilityEntry
		{
			// Also KeyOnly and omitted when null, so a receiver must not expect the full entry,
			// and may get no entry, on the far side.
			get;
			set;
		}

	}
	
	/// <summary>
	/// There are no comments for CompatibilityLocalControlGroupEntryMeta in the schema.
	/// </summary>
	public class CompatibilityLocalControlGroupEntryMeta
	{
	}
}
#pragma warning restore 1591
