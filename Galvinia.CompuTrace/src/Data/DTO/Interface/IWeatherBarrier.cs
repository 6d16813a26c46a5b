/*
 * Describes a weather barrier with a numeric key, a required name of up to 100 characters, a
 * required Double Emissivity, and the segments related to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IWeatherBarrier : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 WeatherBarrierID { get; set; }
		[Required,MaxLength(100)]
		String WeatherBarrierName { get; set; }
		[Required]
		Double Emissivity { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<Segment> Segments { get; set; }
		#endregion
	}
}
