/*
 * Describes a temperature control type: a numeric key, a required name of up to 100 characters, an
 * optional SortOrder, and related circuits and compatibilities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface ITemperatureControlType : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 TemperatureControlTypeID { get; set; }
		[Required,MaxLength(100)]
		String TemperatureControlTypeName { get; set; }
		/// <summary>
		/// Nullable, so a type may carry no sort position at all.
		/// </summary>
		Int32? SortOrder { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<Circuit> Circuits { get; set; }
		List<Compatibility> Compatibilities { get; set; }
		#endregion
	}
}
