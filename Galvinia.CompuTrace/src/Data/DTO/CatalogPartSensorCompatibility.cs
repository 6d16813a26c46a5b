/*
 * Pairs a catalog part sensor with a local control group through two integer keys, alongside its
 * own integer ID. It has no child lists, and the copy constructor takes all three keys from an
 * ICatalogPartSensorCompatibility.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartSensorCompatibility
	/// </summary>
	public class CatalogPartSensorCompatibility : DomainKeyEntity, ICatalogPartSensorCompatibility, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartSensorCompatibility
		/// </summary>
		public CatalogPartSensorCompatibility()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartSensorCompatibility
		/// </summary>
		/// <param name="source">ICatalogPartSensorCompatibility source</param>
		public CatalogPartSensorCompatibility(ICatalogPartSensorCompatibility source) {
            // A null source gives an entry with all three keys at 0.
            if(source == null) { return; }
			this.CatalogPartSensorCompatibilityID = source.CatalogPartSensorCompatibilityID;

			this.CatalogPartSensorID = source.CatalogPartSensorID;

			this.CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;

		}
		#endregion

		#region Public Properties
			/// <summary>
			/// Required always passes on these non-nullable integers, so keys of 0 are not rejected
			/// by validation.
			/// </summary>
			[Required]
        public virtual Int32 CatalogPartSensorCompatibilityID { get; set; }

			[Required]
        public virtual Int32 CatalogPartSensorID { get; set; }

			[Required]
        public virtual Int32 CatalogPartLocalControlGroupID { get; set; }

		#endregion
	}
}
