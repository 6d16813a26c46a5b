#pragma warning disable 1591

namespace Galvinia.Collaboration.Common.DataTransfer
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// There are no comments for MetadataType(typeof(CompatibilityTypeMeta)).
	/// </summary>
	[MetadataType(typeof(CompatibilityTypeMeta))]
    public class CompatibilityType : ICompuTraceDataTransferEntity
	{

		/// <summary>
		/// There are no comments for CompatibilityTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
		public int CompatibilityTypeID
		{
			// The key is tagged Full at weight 1.0, while the children in the list are tagged
			// KeyOnly.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for CompatibilityTypeName in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 2)]
        
        public string CompatibilityTypeName
		{
			get;
			set;
		}

		/// <summary>
		/// There are no comments for ExcelSheetName in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 3)]
        
        public string ExcelSheetName
		{
			// A plain serialized string with no DtoSerialization tag, so it travels as it is and
			// may be null.
			get;
			set;
		}

		/// <summary>
		/// There are no comments for _Compatibilities_CompatibilityTypeID in the schema.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 4, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<global::Galvinia.Collaboration.Common.DataTransfer.Compatibility>  Compatibilities_CompatibilityTypeID
		{
			// KeyOnly at Double.MaxValue: each listed Compatibility goes over by key. The list is
			// omitted when null.
			get;
			set;
		}

		/// <summary>
		/// Starts the list empty for new instances. After deserialization it may be null instead,
		/// since constructors are not run and EmitDefaultValue is false on the list.
		/// </summary>
		public CompatibilityType()
		{
			this.Compatibilities_CompatibilityTypeID = new List<global::Galvinia.Collaboration.Common.DataTransfer.Compatibility>();
		}
	}
	
	/// <summary>
	/// There are no comments for CompatibilityTypeMeta in the schema.
	/// </summary>
	public class CompatibilityTypeMeta
	{
	}
}
#pragma warning restore 1591
