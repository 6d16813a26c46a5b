/*
 * Holds one set of unit choices as four required Boolean switches, one each for pipe, insulation,
 * temperature and general values, plus lists of related rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IUnit : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 UnitID { get; set; }
		/// <summary>
		/// Required cannot fail on a Boolean, so false is accepted like any other value.
		/// </summary>
		[Required]
		Boolean PipeMetric { get; set; }
		[Required]
		Boolean InsulationMetric { get; set; }
		[Required]
		Boolean TemperatureMetric { get; set; }
		[Required]
		Boolean GeneralMetric { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<HeatSink> HeatSinks { get; set; }
		List<InsulationType> InsulationTypes { get; set; }
		List<PipeType> PipeTypes { get; set; }
		List<ProcessFluid> ProcessFluids { get; set; }
		List<Project> Projects { get; set; }
		List<UserSettings> UserSettingsList { get; set; }
		#endregion
	}
}
