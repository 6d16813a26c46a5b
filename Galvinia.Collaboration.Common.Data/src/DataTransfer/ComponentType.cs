#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(ComponentTypeMeta)).
	/// </summary>
	[MetadataType(typeof(ComponentTypeMeta))]
    public class ComponentType : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for ComponentTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int ComponentTypeID
		{
			// The key is the member tagged Full at weight 1.0.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ComponentConfiguration in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public string ComponentConfiguration
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for CableConnectionsPerCablePass in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3)]
        
        public Nullable<int> CableConnectionsPerCablePass
		{
			// Nullable, so a missing count is kept apart from zero. Any arithmetic must handle
			// null before using it.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ComponentTypeName in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4)]
        
        public string ComponentTypeName
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ComponentTypeDescription in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 5)]
        
        public string ComponentTypeDescription
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _Components_ComponentTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 6, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.Component>  Components_ComponentTypeID
		{
			// Tagged KeyOnly at Double.MaxValue, so each Component goes by its key and the list is
			// omitted when null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponentTags_ComponentTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 7, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponentTag>  ConnectionComponentTags_ComponentTypeID
		{
			// This list has no DtoSerialization tag, unlike the Components list above, and is
			// governed only by EmitDefaultValue false.
			get;
			set;
		}

		/// <summary>
		/// Both lists start empty for new objects. A deserialized object may hold null in either,
		/// because constructors are not run and EmitDefaultValue is false.
		/// </summary>
		public ComponentType()
		{
			this.Components_ComponentTypeID = new List<global::Galvinia.Collaboration.Common.DataTransfer.Component>();
			this.ConnectionComponentTags_ComponentTypeID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponentTag>();
		}
	}
	
	/// <summary>
	/// There are no comments for ComponentTypeMeta in the schema.
	/// </summary>
	public class ComponentTypeMeta
	{
	}
}
#pragma warning restore 1591
