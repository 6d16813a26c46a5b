/*
 * Pairs a temperature (KValueTemp, an int) with a thermal conductivity (a double) for one
 * insulation type, and copies all four members in its copy constructor.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationKValue : DomainKeyEntity, IInsulationKValue, INullableGuid
    {
        public InsulationKValue()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public InsulationKValue(IInsulationKValue source)
        {
            // A null source leaves both IDs as Guid.Empty and both values at 0.
            if (source == null)
            {
                return;
            }

            this.InsulationKValueID = source.InsulationKValueID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.KValueTemp = source.KValueTemp;
            this.ThermalConductivity = source.ThermalConductivity;
        }

        [Required]
        public virtual Guid InsulationKValueID { get; set; }

        [Required]
        public virtual Guid InsulationTypeID { get; set; }

        /// <summary>
        /// KValueTemp is an int, so fractional temperatures cannot be stored here.
        /// </summary>
        [Required]
        public virtual int KValueTemp { get; set; }

        [Required]
        public virtual double ThermalConductivity { get; set; }
    }
}
