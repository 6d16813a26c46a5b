/*
 * Represents one voltage and amperage rating pair for a catalog part's local control, tied to it
 * by CatalogPartLocalControlID. Its shape matches the max-ambient rating type except that a
 * voltage takes the place of the temperature.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartControlSwitchRating
	/// </summary>
	public class CatalogPartControlSwitchRating : DomainKeyEntity, ICatalogPartControlSwitchRating, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartControlSwitchRating
		/// </summary>
		public CatalogPartControlSwitchRating()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartControlSwitchRating
		/// </summary>
		/// <param name="source">ICatalogPartControlSwitchRating source</param>
		public CatalogPartControlSwitchRating(ICatalogPartControlSwitchRating source) {
            // A null source yields a rating whose four integers are all 0.
            if(source == null) { return; }
			this.CatalogPartControlSwitchRatingID = source.CatalogPartControlSwitchRatingID;

			this.CatalogPartLocalControlID = source.CatalogPartLocalControlID;

			// Values are copied as they are, with no range check; the validation attributes only
			// take effect when a validator is run over the object.
			this.SwitchRatingVoltage = source.SwitchRatingVoltage;

			this.SwitchRatingAmperage = source.SwitchRatingAmperage;

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CatalogPartControlSwitchRatingID { get; set; }

			[Required]
        public virtual Int32 CatalogPartLocalControlID { get; set; }

			[Required]
        public virtual Int32 SwitchRatingVoltage { get; set; }

			[Required]
        public virtual Int32 SwitchRatingAmperage { get; set; }

		#endregion
	}
}
