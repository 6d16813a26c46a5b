/*
 * Holds one certification record for a cable family as a data object with validation attributes,
 * built either empty or as a copy of any ICableFamilyCertification. The copy constructor assigns
 * each scalar value from the source, then fills the two child lists through the AddToList helper.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CableFamilyCertification
	/// </summary>
	public class CableFamilyCertification : DomainKeyEntity, ICableFamilyCertification, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CableFamilyCertification
		/// </summary>
		public CableFamilyCertification()
		{
		}

		/// <summary>
		///     Constructor accepting other ICableFamilyCertification
		/// </summary>
		/// <param name="source">ICableFamilyCertification source</param>
		public CableFamilyCertification(ICableFamilyCertification source) {
            // A null source leaves every scalar at its default and both lists empty, because the
            // property initializers below run before this body.
            if(source == null) { return; }
			this.CableFamilyCertificationID = source.CableFamilyCertificationID;

			this.CableFamilyID = source.CableFamilyID;

			this.CatalogNumberFormat = source.CatalogNumberFormat;

			this.IsOrganicsExposureAllowed = source.IsOrganicsExposureAllowed;

			// The freshly initialized empty list is passed as the second argument and AddToList's
			// return value replaces it, so the property holds whatever that helper gives back.
			this.CableFamilyCertificationCompatibilities =this.AddToList<CableFamilyCertificationCompatibility, CableFamilyCertificationCompatibility>(source?.CableFamilyCertificationCompatibilities, this.CableFamilyCertificationCompatibilities);

			this.CableParts =this.AddToList<CablePart, CablePart>(source?.CableParts, this.CableParts);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CableFamilyCertificationID { get; set; }

			[Required]
        public virtual Int32 CableFamilyID { get; set; }

			/// <summary>
			/// Validation fails for a null, empty or whitespace format string, or for one longer
			/// than 50 characters.
			/// </summary>
			[Required]
			[MaxLength(50)]
        public virtual String CatalogNumberFormat { get; set; }

			[Required]
        public virtual Boolean IsOrganicsExposureAllowed { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; } = new List<CableFamilyCertificationCompatibility>();

			public virtual List<CablePart> CableParts { get; set; } = new List<CablePart>();

		#endregion
	}
}
