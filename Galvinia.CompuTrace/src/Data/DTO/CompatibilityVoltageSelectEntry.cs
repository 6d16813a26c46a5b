/*
 * Records a voltage chosen for a catalog part within a compatibility entry, as three integers
 * beside a Guid identifier. The constructor from an ICompatibilityVoltageSelectEntry assigns the
 * part key, the entry key and the voltage.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CompatibilityVoltageSelectEntry
	/// </summary>
	public class CompatibilityVoltageSelectEntry : DomainKeyEntity, ICompatibilityVoltageSelectEntry, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CompatibilityVoltageSelectEntry
		/// </summary>
		public CompatibilityVoltageSelectEntry()
		{
		}

		/// <summary>
		///     Constructor accepting other ICompatibilityVoltageSelectEntry
		/// </summary>
		/// <param name="source">ICompatibilityVoltageSelectEntry source</param>
		public CompatibilityVoltageSelectEntry(ICompatibilityVoltageSelectEntry source) {
            // A null source leaves the voltage and both keys at 0.
            if(source == null) { return; }
			this.CatalogPartID = source.CatalogPartID;

			this.CompatibilityEntryID = source.CompatibilityEntryID;

			// Voltage is a whole number and no range attribute limits it, so negative values or 0
			// pass validation.
			this.Voltage = source.Voltage;

		}
		#endregion

		#region Public Properties
		public virtual Guid CompatibilityVoltageSelectEntryID { get; set; }

			[Required]
        public virtual Int32 CatalogPartID { get; set; }

			[Required]
        public virtual Int32 CompatibilityEntryID { get; set; }

			[Required]
        public virtual Int32 Voltage { get; set; }

		#endregion
	}
}
