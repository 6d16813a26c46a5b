/*
 * Ties a TClass to an electrical standards class by their integer IDs and lists the
 * CablePartTClassCompatibility rows related to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface ITClassCompatibility : INullableGuid
	{
		#region Persistent Properties
		/// <summary>
		/// Required cannot reject an Int32, so an unset 0 still passes validation here.
		/// </summary>
		[Required]
		Int32 TClassCompatibilityID { get; set; }
		[Required]
		Int32 TClassID { get; set; }
		[Required]
		Int32 ElectricalStandardsClassID { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
		#endregion
	}
}
