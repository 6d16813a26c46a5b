/*
 * Copies a domain design circuit into its API transfer object after handing the source to
 * AddTypeIDValue. It carries the circuit key, last-designed value, design status, error and
 * exception-log keys, trace output, operating load and the change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignCircuitMapper : DesignCircuit
    {
        public DesignCircuitMapper() : base()
        {

        }

        public DesignCircuitMapper(IDesignCircuit source)
        {
            // A null source leaves the object as the parameterless constructor would.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.LastDesigned = source.LastDesigned;
            this.DesignStatusID = source.DesignStatusID;
            this.DesignErrorID = source.DesignErrorID;
            this.DesignExceptionLogEntryID = source.DesignExceptionLogEntryID;
            this.TraceOutput = source.TraceOutput;
            this.CircuitOperatingLoad = source.CircuitOperatingLoad;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
