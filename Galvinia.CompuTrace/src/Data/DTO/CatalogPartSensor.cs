/*
 * Records the temperature limits of a sensor catalog part and the local control groups it is
 * compatible with. The four nullable bounds are stored under F and C names and copied without
 * conversion, and the compatibility list is filled through the AddToList helper.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartSensor
	/// </summary>
	public class CatalogPartSensor : DomainKeyEntity, ICatalogPartSensor, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartSensor
		/// </summary>
		public CatalogPartSensor()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartSensor
		/// </summary>
		/// <param name="source">ICatalogPartSensor source</param>
		public CatalogPartSensor(ICatalogPartSensor source) {
            // With a null source every temperature bound stays null and the compatibility list
            // stays empty.
            if(source == null) { return; }
			this.CatalogPartID = source.CatalogPartID;

			this.MinControlTempF = source.MinControlTempF;

			this.MinControlTempC = source.MinControlTempC;

			this.MaxControlTempF = source.MaxControlTempF;

			this.MaxControlTempC = source.MaxControlTempC;

			this.CatalogPartSensorCompatibilities =this.AddToList<CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, this.CatalogPartSensorCompatibilities);

		}
		#endregion

		#region Public Properties
		public virtual Guid CatalogPartSensorID { get; set; }

			[Required]
        public virtual Int32 CatalogPartID { get; set; }

			/// <summary>
			/// None of the four bounds is Required, so any of them may be null, and no attribute
			/// compares a minimum with its maximum.
			/// </summary>
			public virtual Int32? MinControlTempF { get; set; }

			public virtual Int32? MinControlTempC { get; set; }

			public virtual Int32? MaxControlTempF { get; set; }

			public virtual Int32? MaxControlTempC { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; } = new List<CatalogPartSensorCompatibility>();

		#endregion
	}
}
