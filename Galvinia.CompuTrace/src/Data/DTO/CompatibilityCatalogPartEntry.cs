/*
 * Connects a compatibility entry to a catalog part through two integer keys and carries a Guid
 * identifier. The constructor taking an ICompatibilityCatalogPartEntry assigns CatalogPartID and
 * CompatibilityEntryID.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CompatibilityCatalogPartEntry
	/// </summary>
	public class CompatibilityCatalogPartEntry : DomainKeyEntity, ICompatibilityCatalogPartEntry, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CompatibilityCatalogPartEntry
		/// </summary>
		public CompatibilityCatalogPartEntry()
		{
		}

		/// <summary>
		///     Constructor accepting other ICompatibilityCatalogPartEntry
		/// </summary>
		/// <param name="source">ICompatibilityCatalogPartEntry source</param>
		public CompatibilityCatalogPartEntry(ICompatibilityCatalogPartEntry source) {
            // With a null source both integer keys stay 0.
            if(source == null) { return; }
			this.CatalogPartID = source.CatalogPartID;

			this.CompatibilityEntryID = source.CompatibilityEntryID;

		}
		#endregion

		#region Public Properties
		/// <summary>
		/// This Guid identifier carries no validation attribute.
		/// </summary>
		public virtual Guid CompatibilityCatalogPartEntryID { get; set; }

			/// <summary>
			/// Required never rejects these Int32 keys, whatever their value.
			/// </summary>
			[Required]
        public virtual Int32 CatalogPartID { get; set; }

			[Required]
        public virtual Int32 CompatibilityEntryID { get; set; }

		#endregion
	}
}
