/*
 * Describes a user account: a Guid key, capped name and Windows security identifier text, creation
 * and last-activity times, and eight owner lists, one per owner type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
	public interface IUser : INullableGuid
	{
		#region Persistent Properties
		/// <summary>
		/// A default Guid.Empty still passes Required, since a Guid is never null.
		/// </summary>
		[Required]
		Guid UserID { get; set; }
		/// <summary>
		/// MaxLength(128) accepts 128 characters and rejects 129, while Required rejects null.
		/// </summary>
		[Required,MaxLength(128)]
		String Username { get; set; }
		[Required,MaxLength(128)]
		String DisplayName { get; set; }
		[Required]
		DateTime CreatedDate { get; set; }
		[Required]
		DateTime LastActivityDate { get; set; }
		[Required,MaxLength(128)]
		String WindowsUserSecurityIdentifier { get; set; }
		#endregion
		#region Persistent Reference Properties
		List<CircuitOwner> CircuitOwners { get; set; }
		List<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
		List<HeatSinkOwner> HeatSinkOwners { get; set; }
		List<InsulationTypeOwner> InsulationTypeOwners { get; set; }
		List<PanelOwner> PanelOwners { get; set; }
		List<PipeTypeOwner> PipeTypeOwners { get; set; }
		List<ProcessFluidOwner> ProcessFluidOwners { get; set; }
		List<ProjectOwner> ProjectOwners { get; set; }
		#endregion
	}
}
