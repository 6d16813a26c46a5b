namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Sets firm/design and conflict status
    /// </summary>
    public interface ICircuitStatus
    {
        #region Properties

        /// <summary>
        /// Holds the firm or design state together with the conflict state of a project circuit.
        /// </summary>
        ProjectCircuitStatus CircuitStatus { get; set; }
        #endregion
    }
}
