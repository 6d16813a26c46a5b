/*
 * Pairs a settable Circuit DTO with an e_CircuitDesignStatus value to describe a design-status
 * change.
 */
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitDesignStatusChangedEventArgs
    {
        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        Galvinia.Common.Base.e_CircuitDesignStatus DesignStatus { get; set; }
        #endregion

    }
}
