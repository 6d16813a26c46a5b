/*
 * Describes a circuit row for an external load. It has the same members as ICircuitTreeRecord
 * except LoadID. It inherits only ITreeRecord, so an instance is not an ICircuitTreeRecord and
 * cannot be passed where one is expected.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IExternalLoadCircuitTreeRecord : ITreeRecord
    {
        string ID { get; set; }
        string ParentID { get; set; }        
        string BreakerID { get; set; }
        int BreakerSize { get; set; }
        string BreakerNumber { get; set; }
        string ProjectID { get; set; }
        string CircuitID { get; set; }
        string CircuitName { get; set; }
        Guid? DesignHeaterSetID { get; set; }
        string HeaterSetName { get; set; }
        /// <summary>
        /// Display gives this property the caption Design Ref in bound UI.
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
