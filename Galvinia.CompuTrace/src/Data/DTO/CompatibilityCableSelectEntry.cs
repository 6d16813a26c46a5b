/*
 * Links a compatibility entry to a chosen cable for a catalog part, using three integer keys plus
 * its own integer ID. The copy constructor assigns the four keys directly from an
 * ICompatibilityCableSelectEntry, and there are no child lists.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CompatibilityCableSelectEntry
	/// </summary>
	public class CompatibilityCableSelectEntry : DomainKeyEntity, ICompatibilityCableSelectEntry, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CompatibilityCableSelectEntry
		/// </summary>
		public CompatibilityCableSelectEntry()
		{
		}

		/// <summary>
		///     Constructor accepting other ICompatibilityCableSelectEntry
		/// </summary>
		/// <param name="source">ICompatibilityCableSelectEntry source</param>
		public CompatibilityCableSelectEntry(ICompatibilityCableSelectEntry source) {
            // A null source leaves all four keys at 0.
            if(source == null) { return; }
			this.CompatibilityCableSelectEntryID = source.CompatibilityCableSelectEntryID;

			this.CompatibilityEntryID = source.CompatibilityEntryID;

			this.CatalogPartID = source.CatalogPartID;

			this.CableID = source.CableID;

		}
		#endregion

		#region Public Properties
			/// <summary>
			/// As an Int32 cannot be null, Required passes for any value here, 0 included; whether
			/// a key refers to an existing row is not checked by this class.
			/// </summary>
			[Required]
        public virtual Int32 CompatibilityCableSelectEntryID { get; set; }

			[Required]
        public virtual Int32 CompatibilityEntryID { get; set; }

			[Required]
        public virtual Int32 CatalogPartID { get; set; }

			[Required]
        public virtual Int32 CableID { get; set; }

		#endregion
	}
}
