namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// Marks the assignment of a second or later load to the same breaker.
    /// </summary>
    public interface IBreakerMultiAssignment : IBreakerAssignment
    {
    }
}
