/*
 * Describes a default paper type with a numeric key, a required name of up to 50 characters, and
 * the UserSettings rows whose UserSettingDefaultPaperTypeID points to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IUserSettingDefaultPaperType : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 UserSettingDefaultPaperTypeID { get; set; }
		[Required,MaxLength(50)]
		String UserSettingDefaultPaperTypeName { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<UserSettings> UserSettingsList { get; set; }
		#endregion
	}
}
