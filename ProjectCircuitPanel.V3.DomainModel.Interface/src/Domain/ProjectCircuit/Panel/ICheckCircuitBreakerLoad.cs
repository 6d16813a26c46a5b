namespace Domain.ProjectCircuit.Panel
{
    /// <summary>
    /// <para>Sadly this interface has evolved to encompass the responsability of an "output cable" and is used exclusively in that
    ///  context (so just in case other logic might want to use/implement this interface in the future lets keep that context in mind).</para>
    /// <para>Note: It was introduced to support specific use/context cases by the Panel Software.</para>
    /// </summary>
    public interface ICheckCircuitBreakerLoad
    {
        /// <summary>
        /// Gets, Sets the TCA operating amps of the output cable connected to the breaker.
        /// </summary>
        double OutputOperatingAmps { get; set; }

        /// <summary>
        /// Gets, Sets the TCA startup amps of the output cable connected to the breaker.
        /// </summary>
        double OutputStartupAmps { get; set; }

        /// <summary>
        /// Cable amps are nullable because TCA values may be null; the results are meant for
        /// OutputOperatingAmps and OutputStartupAmps.
        /// </summary>
        void CheckCircuitBreakerLoad(
           double maxAmps,
           double tOW_OperatingAmps,
           int cableNumber,
           double? cableOperatingAmps, // tca versioin contains nulls
           double? cableStartupAmps,   // tca versioin contains nulls
           e_CableFamily cableFamilyEnumValue,
           e_CircuitBreakerType circuitBreakerTypeEnumValue,
           bool bApprovalAgencyIsIECexOrATEX);
    }
}
