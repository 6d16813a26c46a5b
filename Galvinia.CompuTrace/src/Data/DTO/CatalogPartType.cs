using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartType
	/// </summary>
	public class CatalogPartType : DomainKeyEntity, ICatalogPartType, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartType
		/// </summary>
		public CatalogPartType()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartType
		/// </summary>
		/// <param name="source">ICatalogPartType source</param>
		public CatalogPartType(ICatalogPartType source) {
            // A null source leaves the name null and CatalogParts empty.
            if(source == null) { return; }
			this.CatalogPartTypeID = source.CatalogPartTypeID;

			this.CatalogPartTypeName = source.CatalogPartTypeName;

			// CatalogParts is filled by AddToList from source?.CatalogParts and the initialized
			// list.
			this.CatalogParts =this.AddToList<CatalogPart, CatalogPart>(source?.CatalogParts, this.CatalogParts);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CatalogPartTypeID { get; set; }

			/// <summary>
			/// This name allows up to 100 characters and must not be null.
			/// </summary>
			[Required]
			[MaxLength(100)]
        public virtual String CatalogPartTypeName { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPart> CatalogParts { get; set; } = new List<CatalogPart>();

		#endregion
	}
}
