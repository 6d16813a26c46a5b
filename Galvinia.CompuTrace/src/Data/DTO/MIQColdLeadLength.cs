using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for MIQColdLeadLength
	/// </summary>
	public class MIQColdLeadLength : DomainKeyEntity, IMIQColdLeadLength, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity MIQColdLeadLength
		/// </summary>
		public MIQColdLeadLength()
		{
		}

		/// <summary>
		///     Constructor accepting other IMIQColdLeadLength
		/// </summary>
		/// <param name="source">IMIQColdLeadLength source</param>
		public MIQColdLeadLength(IMIQColdLeadLength source) {
            // A null source leaves Length at zero and both flags false.
            if(source == null) { return; }
			this.MIQColdLeadLengthID = source.MIQColdLeadLengthID;

			// Length is a Decimal, and IsMetric tells how to read its unit.
			this.Length = source.Length;

			this.IsMetric = source.IsMetric;

			this.IsDefault = source.IsDefault;

			// The overrides come through AddToList, starting from the initialized list.
			this.MIQCircuitOverrides =this.AddToList<MIQCircuitOverride, MIQCircuitOverride>(source?.MIQCircuitOverrides, this.MIQCircuitOverrides);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 MIQColdLeadLengthID { get; set; }

			/// <summary>
			/// Required cannot reject a Decimal, so a Length of zero passes validation.
			/// </summary>
			[Required]
        public virtual Decimal Length { get; set; }

			[Required]
        public virtual Boolean IsMetric { get; set; }

			/// <summary>
			/// Nothing here keeps IsDefault unique across rows.
			/// </summary>
			[Required]
        public virtual Boolean IsDefault { get; set; }

		//Table Association List members need to be initialized
			public virtual List<MIQCircuitOverride> MIQCircuitOverrides { get; set; } = new List<MIQCircuitOverride>();

		#endregion
	}
}
