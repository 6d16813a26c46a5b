/*
 * Holds a settings row: a numeric key, an optional Username of up to 50 characters, an optional
 * default unit, filename and agency, and a required paper type ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IUserSettings : INullableGuid
	{
		#region Persistent Properties
		[Required]
		Int32 UserSettingsID { get; set; }
		[MaxLength(50)]
		String Username { get; set; }
		Int32? DefaultUnitID { get; set; }
		[MaxLength(512)]
		String VisiTraceDefaultFilename { get; set; }
		Int32? DefaultElectricalStandardsAgencyId { get; set; }
		[Required]
		Int32 UserSettingDefaultPaperTypeID { get; set; }
		#endregion
	}
}
