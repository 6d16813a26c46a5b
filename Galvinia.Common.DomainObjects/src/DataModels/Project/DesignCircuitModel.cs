namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Design result for one circuit, keyed by the same CircuitID as the circuit itself.
    /// DesignErrorID is a required int, so a design without an error still stores some error value
    /// rather than null. TraceOutput is required but has no MaxLength, unlike the other text
    /// fields, so its length is not limited here.
    /// </summary>
    public class DesignCircuitModel
    {
        /// <summary>
        /// Circuit's unique identity.
        /// </summary>
        [Required()]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// The value for when the engineer last designed the circuit.
        /// </summary>
        public DateTime? LastDesigned { get; set; }

        /// <summary>
        /// The result  of the design circuit if it succeeded or
        /// failed it's calculation.
        /// </summary>
        [Required()]
        public int DesignStatusID { get; set; }

        /// <summary>
        /// A design circuit may or may not have an error.
        /// </summary>
        [Required()]
        public int DesignErrorID { get; set; }

        /// <summary>
        /// If there was an error, we could provide an ZIP file with 
        /// application logs.
        /// </summary>
        public Guid? DesignExceptionLogEntryID { get; set; }

        /// <summary>
        /// This trace output is relayed and shown in the output
        /// document.
        /// </summary>
        [Required()]
        public string TraceOutput { get; set; }

        /// <summary>
        /// The total load of the Design Circuit.
        /// </summary>
        [Required()]
        public double CircuitOperatingLoad { get; set; }
    }
}
