/*
 * Carries a catalog part type as a data object: an integer key, a name, and the list of catalog
 * parts of that type. The list starts empty in the constructor and changes only through its
 * setter. Nothing here checks that the listed parts match this type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartTypeMeta
	{
		public CatalogPartTypeMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartTypeMeta))]
	public class CatalogPartType : ICompuTraceDataTransferEntity
	{
		public CatalogPartType(){
			this._CatalogParts_CatalogPartTypeID = new List<CatalogPart>();
		}
		
		private Int32 _CatalogPartTypeID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogPartTypeID; }
			set { this._CatalogPartTypeID= value; }
		}
		
		private string _CatalogPartTypeName;

		[DataMember(Order = 2)]
		public string CatalogPartTypeName
		{
			[DebuggerStepThrough] get { return this._CatalogPartTypeName; }
			set { this._CatalogPartTypeName= value; }
		}
		
		/// <summary>
		/// EmitDefaultValue = false omits this list only while it is null. An empty list is still
		/// written.
		/// </summary>
		private List<CatalogPart> _CatalogParts_CatalogPartTypeID;

		[DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPart> CatalogParts_CatalogPartTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogParts_CatalogPartTypeID; }
			set { this._CatalogParts_CatalogPartTypeID= value; }
		}
	}
}
