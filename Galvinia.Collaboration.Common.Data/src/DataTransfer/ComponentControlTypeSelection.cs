#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(ComponentControlTypeSelectionMeta)).
	/// </summary>
	[MetadataType(typeof(ComponentControlTypeSelectionMeta))]
    public class ComponentControlTypeSelection : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for ComponentControlTypeSelectionID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int ComponentControlTypeSelectionID
		{
			// The key is the Full member at weight 1.0.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ControlTypeSelectionName in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public string ControlTypeSelectionName
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponents_LocalControlTypeSelectionID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>  ConnectionComponents_LocalControlTypeSelectionID
		{
			// This and the DefaultComponents list have no DtoSerialization tag, unlike
			// CatalogPartControlType, so only EmitDefaultValue false governs them: they are left
			// out when null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _DefaultComponents_LocalControlTypeSelectionID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>  DefaultComponents_LocalControlTypeSelectionID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CatalogPartControlType in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 5, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CatalogPartControlType CatalogPartControlType
		{
			// Sent as a key only at weight Double.MaxValue and omitted when null.
			get;
			set;
		}

		/// <summary>
		/// Both lists start empty for new instances. After deserialization either may be null,
		/// since no DtoSerialization tag marks them and EmitDefaultValue is false.
		/// </summary>
		public ComponentControlTypeSelection()
		{
			this.ConnectionComponents_LocalControlTypeSelectionID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>();
			this.DefaultComponents_LocalControlTypeSelectionID = new List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>();
		}
	}
	
	/// <summary>
	/// There are no comments for ComponentControlTypeSelectionMeta in the schema.
	/// </summary>
	public class ComponentControlTypeSelectionMeta
	{
	}
}
#pragma warning restore 1591
