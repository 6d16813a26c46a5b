/*
 * Carries the result of designing one circuit: when it was last designed, a status ID and an error
 * ID with their lookup objects, an optional link to an exception log entry, the trace output text
 * and the computed operating load. It also holds the breakers linked to the design. The copy
 * constructor copies these members and merges the breaker links through the inherited AddToList.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion Using Directives

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignCircuit : DomainKeyEntity, IDesignCircuit, INullableGuid
    {
        #region Constructor(s)

        public DesignCircuit()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public DesignCircuit(IDesignCircuit source)
        {
            if (source == null)
            {
                return;
            }

            // DesignCircuitID is not copied, so a copy keeps Guid.Empty as its own key while
            // carrying the source's CircuitID.
            this.CircuitID = source.CircuitID;
            this.LastDesigned = source.LastDesigned;
            this.DesignStatusID = source.DesignStatusID;
            this.DesignErrorID = source.DesignErrorID;
            this.DesignExceptionLogEntryID = source.DesignExceptionLogEntryID;
            this.TraceOutput = source.TraceOutput;
            this.CircuitOperatingLoad = source.CircuitOperatingLoad;
            this.DesignStatus = source?.DesignStatus;
            this.DesignError = source?.DesignError;
            this.DesignExceptionLogEntry = source?.DesignExceptionLogEntry;

            this.DesignCircuitBreakers = AddToList(source?.DesignCircuitBreakers, this.DesignCircuitBreakers);
        }

        #endregion Constructor(s)

        #region Properties

        public virtual Guid DesignCircuitID { get; set; }

        [Required]
        public virtual Guid CircuitID { get; set; }

        public virtual DateTime? LastDesigned { get; set; }

        [Required]
        public virtual int DesignStatusID { get; set; }

        [Required]
        public virtual int DesignErrorID { get; set; }

        /// <summary>
        /// This ID is nullable, unlike the status and error IDs, so a design can exist without a
        /// log entry link.
        /// </summary>
        public virtual Guid? DesignExceptionLogEntryID { get; set; }

        /// <summary>
        /// Required fails on null or whitespace TraceOutput, and no MaxLength limits its size.
        /// </summary>
        [Required]
        public virtual string TraceOutput { get; set; }

        [Required]
        public virtual double CircuitOperatingLoad { get; set; }

        public virtual DesignStatus DesignStatus { get; set; }

        public virtual DesignError DesignError { get; set; }

        public virtual LogEntry DesignExceptionLogEntry { get; set; }

        public virtual List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; } = new List<DesignCircuitBreaker>();

        #endregion Properties
    }
}
