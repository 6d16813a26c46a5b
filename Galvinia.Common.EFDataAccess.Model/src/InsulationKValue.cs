/*
 * One thermal conductivity value at a given integer temperature for an insulation type, which
 * lists these rows in its InsulationKValues collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InsulationKValue")]
    public partial class InsulationKValue
    {
        public Guid InsulationKValueID { get; set; }

        public Guid InsulationTypeID { get; set; }

        public int KValueTemp { get; set; }

        public double ThermalConductivity { get; set; }

        public virtual InsulationType InsulationType { get; set; }
    }
}
