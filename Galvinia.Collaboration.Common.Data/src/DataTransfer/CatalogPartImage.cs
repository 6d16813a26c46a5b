/*
 * Holds a stored image for catalog parts and local control groups: its key, a name, the raw bytes
 * as a LINQ to SQL Binary, and lists of the parts and groups that use it. Nothing here loads,
 * resizes or validates the image; the object only carries values. The two lists are independent of
 * the CatalogPartImage reference a group holds, so each side must be updated on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartImageMeta
	{
		public CatalogPartImageMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartImageMeta))]
	public class CatalogPartImage : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// Both back-reference lists start empty so callers can add to them without a null check.
		/// Either setter can still replace a list with null.
		/// </summary>
		public CatalogPartImage(){
		this._CatalogParts_CatalogPartImageID = new List<CatalogPart>();
		this._CatalogPartLocalControlGroups_CatalogPartImageID = new List<CatalogPartLocalControlGroup>();
		}
		
		private Int32 _CatalogPartImageID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartImageID
		{
			[DebuggerStepThrough] get { return this._CatalogPartImageID; }
			set { this._CatalogPartImageID= value; }
		}
		
		private string _ImageName;

		[DataMember(Order = 2)]
		public string ImageName
		{
			[DebuggerStepThrough] get { return this._ImageName; }
			set { this._ImageName= value; }
		}
		
		/// <summary>
		/// This member keeps EmitDefaultValue at its default of true, so a null image is still
		/// written rather than left out. No size or format check is applied to the bytes.
		/// </summary>
		private Binary _ImageData;

		[DataMember(Order = 3)]
		public Binary ImageData
		{
			[DebuggerStepThrough] get { return this._ImageData; }
			set { this._ImageData= value; }
		}
		
		/// <summary>
		/// With EmitDefaultValue = false this list is omitted while null. The same holds for the
		/// group list below.
		/// </summary>
		private List<CatalogPart> _CatalogParts_CatalogPartImageID;

		[DataMember(Order = 4, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPart> CatalogParts_CatalogPartImageID
		{
			[DebuggerStepThrough] get { return this._CatalogParts_CatalogPartImageID; }
			set { this._CatalogParts_CatalogPartImageID= value; }
		}
		
		private List<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_CatalogPartImageID;

		[DataMember(Order = 5, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_CatalogPartImageID
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroups_CatalogPartImageID; }
			set { this._CatalogPartLocalControlGroups_CatalogPartImageID= value; }
		}
	}
}
