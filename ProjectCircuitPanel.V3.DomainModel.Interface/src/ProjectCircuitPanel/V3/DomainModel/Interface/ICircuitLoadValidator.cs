/*
 * Breaker-load validation contracts: Validate takes circuit parameters and returns an error number
 * with output and input operating and startup amps, and the validator exposes output totals.
 */
using Domain.ProjectCircuit.Panel;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IBreakerLoadValidator
    {
        IBreakerLoadValidationResult Validate(ICircuitParameters circuitValidationParameters);
        double TotalOutputOperatingAmps { get; set; }
        double TotalOutputStartupAmps { get; set; }
    }

    public interface IBreakerLoadValidationResult
    {
        e_ErrorNumber ErrorNumber { get; set; }
        double OutputOperatingAmps { get; set; }
        double OutputStartupAmps { get; set; }
        double InputOperatingAmps { get; set; }
        double InputStartupAmps { get; set; }
    }
}
