/*
 * Associates a suggested solution with a design error, adding a sort position and a parallel
 * heater flag. The copy constructor assigns all five values from an
 * IDesignErrorSuggestedSolutionEntry one after another; none depends on another, so their order
 * does not matter.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for DesignErrorSuggestedSolutionEntry
	/// </summary>
	public class DesignErrorSuggestedSolutionEntry : DomainKeyEntity, IDesignErrorSuggestedSolutionEntry, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity DesignErrorSuggestedSolutionEntry
		/// </summary>
		public DesignErrorSuggestedSolutionEntry()
		{
		}

		/// <summary>
		///     Constructor accepting other IDesignErrorSuggestedSolutionEntry
		/// </summary>
		/// <param name="source">IDesignErrorSuggestedSolutionEntry source</param>
		public DesignErrorSuggestedSolutionEntry(IDesignErrorSuggestedSolutionEntry source) {
            // With a null source the keys and Order stay 0 and IsParallelHeater stays false.
            if(source == null) { return; }
			this.DesignErrorSuggestedSolutionEntryID = source.DesignErrorSuggestedSolutionEntryID;

			this.DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;

			this.DesignErrorID = source.DesignErrorID;

			// Order is only stored: this class neither sorts by it nor checks it for duplicates.
			this.Order = source.Order;

			this.IsParallelHeater = source.IsParallelHeater;

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 DesignErrorSuggestedSolutionEntryID { get; set; }

			[Required]
        public virtual Int32 DesignErrorSuggestedSolutionID { get; set; }

			[Required]
        public virtual Int32 DesignErrorID { get; set; }

			/// <summary>
			/// Required accepts any Int32, so negative or repeated Order values pass validation.
			/// </summary>
			[Required]
        public virtual Int32 Order { get; set; }

			[Required]
        public virtual Boolean IsParallelHeater { get; set; }

		#endregion
	}
}
