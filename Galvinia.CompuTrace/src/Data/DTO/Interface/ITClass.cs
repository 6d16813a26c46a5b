/*
 * Describes a TClass row: a numeric key, a name of at most 50 characters, an integer
 * AutoIgnitionTempF, and lists of related rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface ITClass : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 TClassID { get; set; }
		[Required,MaxLength(50)]
		String TClassName { get; set; }
		[Required]
		Int32 AutoIgnitionTempF { get; set; }
		#endregion
		#region Persistent Reference Properties
		/// <summary>
		/// The interface gives these lists no starting value, so they may be null until set.
		/// </summary>
		List<Circuit> Circuits { get; set; }
		List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
		List<TClassCompatibility> TClassCompatibilities { get; set; }
		#endregion
	}
}
