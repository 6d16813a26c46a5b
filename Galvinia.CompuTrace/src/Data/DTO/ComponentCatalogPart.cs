/*
 * Joins a component to a catalog part through two integer keys, with an integer ID of its own. The
 * copy constructor assigns the three values from an IComponentCatalogPart and has no lists to
 * fill.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for ComponentCatalogPart
	/// </summary>
	public class ComponentCatalogPart : DomainKeyEntity, IComponentCatalogPart, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity ComponentCatalogPart
		/// </summary>
		public ComponentCatalogPart()
		{
		}

		/// <summary>
		///     Constructor accepting other IComponentCatalogPart
		/// </summary>
		/// <param name="source">IComponentCatalogPart source</param>
		public ComponentCatalogPart(IComponentCatalogPart source) {
            // A null source yields an instance whose three keys are all 0.
            if(source == null) { return; }
			this.ComponentCatalogPartID = source.ComponentCatalogPartID;

			this.ComponentID = source.ComponentID;

			this.CatalogPartID = source.CatalogPartID;

		}
		#endregion

		#region Public Properties
			/// <summary>
			/// Required is always satisfied by a non-nullable Int32, so 0 is accepted.
			/// </summary>
			[Required]
        public virtual Int32 ComponentCatalogPartID { get; set; }

			[Required]
        public virtual Int32 ComponentID { get; set; }

			[Required]
        public virtual Int32 CatalogPartID { get; set; }

		#endregion
	}
}
