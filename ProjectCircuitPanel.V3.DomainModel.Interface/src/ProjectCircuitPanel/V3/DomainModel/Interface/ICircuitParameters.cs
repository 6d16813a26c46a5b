/*
 * Every input a breaker-load validation needs: the circuit, agency flag, breaker type, cable
 * family and number, cable amps, breaker size and totals.
 */
using Domain.ProjectCircuit.Panel;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface ICircuitParameters
    {
        ICircuit Circuit {get;set;}
        bool IsProjectApprovalAgencyIECexOrATEX { get; set; }
        e_CircuitBreakerType CircuitBreakerTypeEnumValue { get; set; }
        e_CableFamily CableFamilyEnumValue { get; set; }
        int CableNumber { get; set; }
        /// <summary>
        /// Unlike the nullable cable amps passed to ICheckCircuitBreakerLoad, these are plain
        /// doubles, so an absent value must become a number before it is set.
        /// </summary>
        double CableOperatingAmps { get; set; }
        double CableStartupAmps { get; set; }
        int BreakerSizeParameter { get; set; }
        double TotalMaxAmps { get; set; }
        double TotalTopOfWindowAmps { get; set; }
        int CircuitBreakerTypeID { get; set; }
        int ElectricalStandardsAgencyID { get; set; }
    }
}
