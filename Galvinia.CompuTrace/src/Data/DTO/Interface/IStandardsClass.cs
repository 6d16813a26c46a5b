/*
 * Describes a standards-class record with a Guid key, capped text fields and two integer links.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IStandardsClass : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Guid ID { get; set; }
		[MaxLength(100)]
		String Class { get; set; }
		[Required]
		Int32 ClassTypeID { get; set; }
		/// <summary>
		/// Nullable, unlike ClassTypeID, so a record may lack this link.
		/// </summary>
		Int32? ElectricalStandardsClassID { get; set; }
		[MaxLength(200)]
		String Description { get; set; }
		#endregion
	}
}
