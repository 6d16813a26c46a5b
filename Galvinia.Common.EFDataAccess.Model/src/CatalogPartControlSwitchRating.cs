/*
 * A control with ratings at several voltages gets one row per voltage, each carrying the same
 * CatalogPartLocalControlID back to its control.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Switch amperage of a local control at one voltage.
    /// </summary>
    [Table("CatalogPartControlSwitchRating")]
    public class CatalogPartControlSwitchRating
    {
        public int CatalogPartControlSwitchRatingID { get; set; }

        public int CatalogPartLocalControlID { get; set; }

        public int SwitchRatingVoltage { get; set; }

        public int SwitchRatingAmperage { get; set; }

        public virtual CatalogPartLocalControl CatalogPartLocalControl { get; set; }
    }
}
