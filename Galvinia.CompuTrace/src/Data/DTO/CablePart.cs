/*
 * Carries one cable part row as a data object, linking a part number to a cable family
 * certification and a cable through integer keys, with one child list of compatibilities. The copy
 * constructor reads every value from an ICablePart, and the list goes through the AddToList
 * helper.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CablePart
	/// </summary>
	public class CablePart : DomainKeyEntity, ICablePart, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CablePart
		/// </summary>
		public CablePart()
		{
		}

		/// <summary>
		///     Constructor accepting other ICablePart
		/// </summary>
		/// <param name="source">ICablePart source</param>
		public CablePart(ICablePart source) {
            // Returning here still leaves the compatibility list non-null, since its initializer
            // has already run.
            if(source == null) { return; }
			this.CablePartID = source.CablePartID;

			this.CableFamilyCertificationID = source.CableFamilyCertificationID;

			this.CableID = source.CableID;

			this.PartNumber = source.PartNumber;

			this.CablePartTClassCompatibilities =this.AddToList<CablePartTClassCompatibility, CablePartTClassCompatibility>(source?.CablePartTClassCompatibilities, this.CablePartTClassCompatibilities);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CablePartID { get; set; }

			[Required]
        public virtual Int32 CableFamilyCertificationID { get; set; }

			[Required]
        public virtual Int32 CableID { get; set; }

			/// <summary>
			/// A part number of 21 or more characters, or a null or blank one, fails validation.
			/// </summary>
			[Required]
			[MaxLength(20)]
        public virtual String PartNumber { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; } = new List<CablePartTClassCompatibility>();

		#endregion
	}
}
