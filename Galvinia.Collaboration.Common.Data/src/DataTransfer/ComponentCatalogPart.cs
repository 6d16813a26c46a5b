#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(ComponentCatalogPartMeta)).
	/// </summary>
	[MetadataType(typeof(ComponentCatalogPartMeta))]
    public class ComponentCatalogPart : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for ComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int ComponentCatalogPartID
		{
			// This is the member tagged Full; both references below are sent by key alone.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponents_EndComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>  ConnectionComponents_EndComponentCatalogPartID
		{
			// Unlike the key-only members, the eight ConnectionComponents and DefaultComponents
			// lists carry no DtoSerialization tag. How they are shaped when sent is therefore not
			// fixed by a KeyOnly rule in this class, only by EmitDefaultValue false, which drops
			// them when they are null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponents_PowerComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>  ConnectionComponents_PowerComponentCatalogPartID
		{
			// The power list follows the same untagged rule as the end list, so a change here
			// should be matched in the other untagged lists.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponents_SpliceComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>  ConnectionComponents_SpliceComponentCatalogPartID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _ConnectionComponents_TeeComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 5, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>  ConnectionComponents_TeeComponentCatalogPartID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _DefaultComponents_EndComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 6, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>  DefaultComponents_EndComponentCatalogPartID
		{
			// DefaultComponents lists pair one-for-one with the ConnectionComponents lists by
			// role: end, power, splice and tee.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _DefaultComponents_PowerComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 7, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>  DefaultComponents_PowerComponentCatalogPartID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _DefaultComponents_SpliceComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 8, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>  DefaultComponents_SpliceComponentCatalogPartID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _DefaultComponents_TeeComponentCatalogPartID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 9, EmitDefaultValue = false)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>  DefaultComponents_TeeComponentCatalogPartID
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _CatalogPart in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 10, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.CatalogPart CatalogPart
		{
			// Only the catalog part and component references are tagged KeyOnly at
			// Double.MaxValue, so only their keys cross the wire.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _Component in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 11, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public global::Galvinia.Collaboration.Common.DataTransfer.Component Component
		{
			get;
			set;
		}

		/// <summary>
		/// All eight back-reference lists start empty so new objects can be filled without null
		/// checks. Deserialized objects skip this constructor and may hold null in any list the
		/// sender omitted.
		/// </summary>
		public ComponentCatalogPart()
		{
			this.ConnectionComponents_EndComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>();
			this.ConnectionComponents_PowerComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>();
			this.ConnectionComponents_SpliceComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>();
			this.ConnectionComponents_TeeComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.ConnectionComponent>();
			this.DefaultComponents_EndComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>();
			this.DefaultComponents_PowerComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>();
			this.DefaultComponents_SpliceComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>();
			this.DefaultComponents_TeeComponentCatalogPartID = new List<global::Galvinia.Collaboration.Common.DataTransfer.DefaultComponent>();
		}
	}
	
	/// <summary>
	/// There are no comments for ComponentCatalogPartMeta in the schema.
	/// </summary>
	public class ComponentCatalogPartMeta
	{
	}
}
#pragma warning restore 1591
