/*
 * Carries a weather barrier between the common data-object WeatherBarrier and the API layer. Copy
 * and Map(source) both fill this instance from a data object and return it; they differ only in
 * calling CopyTypeIDValue or AddTypeIDValue first. Map() builds a new data object with the
 * emissivity, ID and name, registers it, and then attaches the last validation result. The state
 * flags are plain auto-properties, and this class does no change tracking.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class WeatherBarrier: Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IWeatherBarrier
    {

        /// <summary>
        /// A null source returns null and leaves this instance unchanged. Otherwise the five scalar
        /// fields are copied, including ID and InstanceID.
        /// </summary>
        public WeatherBarrier Copy(Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            WeatherBarrierID = source.WeatherBarrierID;
            WeatherBarrierName = source.WeatherBarrierName;
            Emissivity = source.Emissivity;
            ID =  source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

 public WeatherBarrier()
        {
        }
        /// <summary>
        /// Sets the same five fields as Copy. It only records the type ID through AddTypeIDValue
        /// instead of CopyTypeIDValue.
        /// </summary>
        public   WeatherBarrier Map(Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier source)
		{
			if (source == null)
				return null;

			AddTypeIDValue(source);

			

			WeatherBarrierID = source.WeatherBarrierID;
			WeatherBarrierName = source.WeatherBarrierName;
			Emissivity = source.Emissivity;
			ID = source.ID;

			InstanceID = source.InstanceID;

			
			return this;
		}

		/// <summary>
		/// Only Emissivity, WeatherBarrierID and WeatherBarrierName reach the new data object. This
		/// method does not set ID, InstanceID, the state flags or Segments_WeatherBarrierID on it.
		/// </summary>
		public   Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier();

			target.Emissivity = Emissivity;
			target.WeatherBarrierID = WeatherBarrierID;
			target.WeatherBarrierName = WeatherBarrierName;

            this.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.WeatherBarrier, Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier>(target);

            target.LastValidationResult = LastValidationResult;
			
			return target;
		}

		public int  WeatherBarrierID { get; set; }


		public string  WeatherBarrierName { get; set; }


		public double  Emissivity { get; set; }


		public int  ID { get; set; }


		public  Guid InstanceID { get; set; }


		public override bool IsNew { get; set; }


		public override bool IsSelfDirty { get; set; }


		public override bool IsDirty { get; set; }


		public bool PropertyChangeEventsEnabled { get ; set ; }


		public override bool IsDeleted { get; set; }


		public Guid CorrelationID { get; set; }


		public bool IsReference { get; set; }


		public bool IsReferenceDto { get; set; }


		/// <summary>
		/// Not serialized to JSON. Map() passes this value on to the data object it builds.
		/// </summary>
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }


		public List<Segment> Segments_WeatherBarrierID { get; set; }

}
}
