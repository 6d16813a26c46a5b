/*
 * Ties a compatibility entry to a local control group with two integer keys and has a Guid
 * identifier of its own. Its constructor from an ICompatibilityLocalControlGroupEntry assigns the
 * group key and the entry key, and there are no child lists.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CompatibilityLocalControlGroupEntry
	/// </summary>
	public class CompatibilityLocalControlGroupEntry : DomainKeyEntity, ICompatibilityLocalControlGroupEntry, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CompatibilityLocalControlGroupEntry
		/// </summary>
		public CompatibilityLocalControlGroupEntry()
		{
		}

		/// <summary>
		///     Constructor accepting other ICompatibilityLocalControlGroupEntry
		/// </summary>
		/// <param name="source">ICompatibilityLocalControlGroupEntry source</param>
		public CompatibilityLocalControlGroupEntry(ICompatibilityLocalControlGroupEntry source) {
            // If source is null, both integer keys keep their default of 0.
            if(source == null) { return; }
			this.CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;

			this.CompatibilityEntryID = source.CompatibilityEntryID;

		}
		#endregion

		#region Public Properties
		public virtual Guid CompatibilityLocalControlGroupEntryID { get; set; }

			/// <summary>
			/// Required has no effect on a non-nullable Int32, so these keys pass validation at any
			/// value.
			/// </summary>
			[Required]
        public virtual Int32 CatalogPartLocalControlGroupID { get; set; }

			[Required]
        public virtual Int32 CompatibilityEntryID { get; set; }

		#endregion
	}
}
