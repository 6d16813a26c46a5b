/*
 * Stores one rating of a catalog part's local control as a temperature and amperage pair, keyed to
 * the control by CatalogPartLocalControlID. It has no child lists, so the copy constructor is four
 * direct assignments from the interface source.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartControlMaxAmbientSwitchRating
	/// </summary>
	public class CatalogPartControlMaxAmbientSwitchRating : DomainKeyEntity, ICatalogPartControlMaxAmbientSwitchRating, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartControlMaxAmbientSwitchRating
		/// </summary>
		public CatalogPartControlMaxAmbientSwitchRating()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartControlMaxAmbientSwitchRating
		/// </summary>
		/// <param name="source">ICatalogPartControlMaxAmbientSwitchRating source</param>
		public CatalogPartControlMaxAmbientSwitchRating(ICatalogPartControlMaxAmbientSwitchRating source) {
            // With a null source all four integers stay 0.
            if(source == null) { return; }
			this.CatalogPartControlMaxAmbientSwitchRatingID = source.CatalogPartControlMaxAmbientSwitchRatingID;

			this.CatalogPartLocalControlID = source.CatalogPartLocalControlID;

			// Both values are whole numbers, so fractional temperatures or currents cannot be
			// stored.
			this.SwitchRatingMaxAmbientTempC = source.SwitchRatingMaxAmbientTempC;

			this.SwitchRatingAmperage = source.SwitchRatingAmperage;

		}
		#endregion

		#region Public Properties
			/// <summary>
			/// Required cannot fail on a non-nullable Int32, so a default of 0 passes validation
			/// here and on the other integer properties.
			/// </summary>
			[Required]
        public virtual Int32 CatalogPartControlMaxAmbientSwitchRatingID { get; set; }

			[Required]
        public virtual Int32 CatalogPartLocalControlID { get; set; }

			[Required]
        public virtual Int32 SwitchRatingMaxAmbientTempC { get; set; }

			[Required]
        public virtual Int32 SwitchRatingAmperage { get; set; }

		#endregion
	}
}
