/*
 * Keeps a named image together with the catalog parts and local control groups that point to it.
 * Construction from an ICatalogPartImage copies the key, name and data string, then passes each
 * source child list to AddToList with this object's empty list and keeps what it returns.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartImage
	/// </summary>
	public class CatalogPartImage : DomainKeyEntity, ICatalogPartImage, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartImage
		/// </summary>
		public CatalogPartImage()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartImage
		/// </summary>
		/// <param name="source">ICatalogPartImage source</param>
		public CatalogPartImage(ICatalogPartImage source) {
            if(source == null) { return; }
			this.CatalogPartImageID = source.CatalogPartImageID;

			this.ImageName = source.ImageName;

			// The data string is assigned by reference; strings are immutable, so later changes to
			// the source property do not affect this object.
			this.ImageData = source.ImageData;

			this.CatalogParts =this.AddToList<CatalogPart, CatalogPart>(source?.CatalogParts, this.CatalogParts);

			this.CatalogPartLocalControlGroups =this.AddToList<CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source?.CatalogPartLocalControlGroups, this.CatalogPartLocalControlGroups);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CatalogPartImageID { get; set; }

			[Required]
			[MaxLength(50)]
        public virtual String ImageName { get; set; }

        /// <summary>
        /// With no Required or MaxLength attribute, ImageData may be null or of any length.
        /// </summary>
        public virtual String ImageData { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPart> CatalogParts { get; set; } = new List<CatalogPart>();

			public virtual List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; } = new List<CatalogPartLocalControlGroup>();

		#endregion
	}
}
