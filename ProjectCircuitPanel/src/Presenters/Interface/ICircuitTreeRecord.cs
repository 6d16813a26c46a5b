/*
 * Describes one circuit row for the circuit tree: where its breaker sits, which circuit and heater
 * set it is, and electrical values such as volts, amps and load. Every member is a plain get/set
 * property, so the implementing class holds all the values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface ICircuitTreeRecord : ITreeRecord
    {
        /// <summary>
        /// Redeclares ID and ParentID from ITreeRecord; without the new modifier this hides the
        /// base members, but one public property in an implementing class satisfies both.
        /// </summary>
        string ID { get; set; }
        string ParentID { get; set; }
        string ProjectID { get; set; }
        string BreakerID { get; set; }
        int BreakerSize { get; set; }
        string BreakerNumber { get; set; }
        string CircuitID { get; set; }
        string CircuitName { get; set; }
        Guid? DesignHeaterSetID { get; set; }
        Guid? LoadID { get; set; }
        string HeaterSetName { get; set; }
        /// <summary>
        /// The Display attribute gives data-bound grids and editors the caption Design Ref instead
        /// of the property name.
        /// </summary>
        [Display(Name = "Design Ref")]
        string Name { get; set; }
        [Display(Name = "Volts")]
        int Volts { get; set; }
        double Voltage { get; set; }
        string DesignRef { get; set; }
        double OpAmps { get; set; }
        double MaxAmps { get; set; }
        double OpLoad { get; set; }
        int MaintTemp { get; set; }
        int CircuitBreakerSize { get; set; }
        int CircuitBreakerRating { get; set; }
        int MaintenanceTemp { get; set; }
    }

}
