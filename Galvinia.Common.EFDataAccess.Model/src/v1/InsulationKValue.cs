/*
 * Stores one thermal conductivity value for an insulation type at the integer temperature
 * KValueTemp. An insulation type collects several of these rows in InsulationKValues.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class InsulationKValue
    {
        public System.Guid InsulationKValueID { get; set; }
        public System.Guid InsulationTypeID { get; set; }
        public int KValueTemp { get; set; }
        public double ThermalConductivity { get; set; }
    
        public virtual InsulationType InsulationType { get; set; }
    }
}
