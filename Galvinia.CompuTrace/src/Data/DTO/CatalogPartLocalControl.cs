/*
 * Describes the local control settings of one catalog part: an optional temperature range stored
 * under both F and C names, a required voltage range and two lists of switch ratings. It links a
 * catalog part to a local control group through integer keys. The copy constructor assigns the
 * scalars one by one and then hands each rating list from the source to the AddToList helper.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartLocalControl
	/// </summary>
	public class CatalogPartLocalControl : DomainKeyEntity, ICatalogPartLocalControl, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartLocalControl
		/// </summary>
		public CatalogPartLocalControl()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartLocalControl
		/// </summary>
		/// <param name="source">ICatalogPartLocalControl source</param>
		public CatalogPartLocalControl(ICatalogPartLocalControl source) {
            // Returning early keeps every temperature value null and both rating lists empty.
            if(source == null) { return; }
			this.CatalogPartID = source.CatalogPartID;

			this.LocalControlGroupID = source.LocalControlGroupID;

			this.IsOperatingTemperatureMetric = source.IsOperatingTemperatureMetric;

			// The F and C bounds are copied separately with no conversion between them, so nothing
			// here keeps each pair consistent.
			this.MinControlTempF = source.MinControlTempF;

			this.MinControlTempC = source.MinControlTempC;

			this.MaxControlTempF = source.MaxControlTempF;

			this.MaxControlTempC = source.MaxControlTempC;

			this.MinVoltage = source.MinVoltage;

			this.MaxVoltage = source.MaxVoltage;

			this.CatalogPartControlMaxAmbientSwitchRatings =this.AddToList<CatalogPartControlMaxAmbientSwitchRating, CatalogPartControlMaxAmbientSwitchRating>(source?.CatalogPartControlMaxAmbientSwitchRatings, this.CatalogPartControlMaxAmbientSwitchRatings);

			this.CatalogPartControlSwitchRatings =this.AddToList<CatalogPartControlSwitchRating, CatalogPartControlSwitchRating>(source?.CatalogPartControlSwitchRatings, this.CatalogPartControlSwitchRatings);

		}
		#endregion

		#region Public Properties
		public virtual Guid CatalogPartLocalControlID { get; set; }

			[Required]
        public virtual Int32 CatalogPartID { get; set; }

			[Required]
        public virtual Int32 LocalControlGroupID { get; set; }

        /// <summary>
        /// Being nullable, this flag and the four temperature bounds below may each be null
        /// independently, and none carries a Required check.
        /// </summary>
        public virtual Boolean? IsOperatingTemperatureMetric { get; set; }

        public virtual Int32? MinControlTempF { get; set; }

        public virtual Int32? MinControlTempC { get; set; }

			public virtual Int32? MaxControlTempF { get; set; }

			public virtual Int32? MaxControlTempC { get; set; }

			/// <summary>
			/// No attribute relates MinVoltage to MaxVoltage; validation checks each on its own.
			/// </summary>
			[Required]
        public virtual Int32 MinVoltage { get; set; }

			[Required]
        public virtual Int32 MaxVoltage { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; } = new List<CatalogPartControlMaxAmbientSwitchRating>();

			public virtual List<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; } = new List<CatalogPartControlSwitchRating>();

		#endregion
	}
}
