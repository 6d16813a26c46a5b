#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(ComponentMeta)).
	/// </summary>
	[MetadataType(typeof(ComponentMeta))]
    public class Component : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for ComponentID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int ComponentID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for IsParallelConfiguration in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public bool IsParallelConfiguration
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for PETK in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3)]
        
        public int PETK
		{
			// PETK, SCTK and ET are plain ints with no DtoSerialization tag. Zero is always
			// written, because EmitDefaultValue is not turned off for them.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for SCTK in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4)]
        
        public int SCTK
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ET in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 5)]
        
        public int ET
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for MaxCableConnections in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 6)]
        
        public int MaxCableConnections
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for AreKitsPerCablePass in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 7)]
        
        public Nullable<bool> AreKitsPerCablePass
		{
			// Nullable, so null means "not given" rather than false. It is still written, because
			// EmitDefaultValue keeps its default here.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ComponentCatalogParts_ComponentID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 8, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ComponentCatalogPart>  ComponentCatalogParts_ComponentID
		{
			// KeyOnly at Double.MaxValue, so linked catalog parts travel by key and the list is
			// left out when null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CompatibilityEntry in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 9, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CompatibilityEntry CompatibilityEntry
		{
			// The single entry reference is also sent by key only and is omitted when null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ComponentType in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 10, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.ComponentType ComponentType
		{
			get;
			set;
		}

		/// <summary>
		/// Only the part list is started empty. The CompatibilityEntry and ComponentType references
		/// stay null until set, and the part list may again be null after deserialization.
		/// </summary>
		public Component()
		{
			this.ComponentCatalogParts_ComponentID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ComponentCatalogPart>();
		}
	}
	
	/// <summary>
	/// There are no comments for ComponentMeta in the schema.
	/// </summary>
	public class ComponentMeta
	{
	}
}
#pragma warning restore 1591
