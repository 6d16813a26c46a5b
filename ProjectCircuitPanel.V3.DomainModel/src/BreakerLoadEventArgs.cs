/*
 * Bundles a breaker, the load assigned to it and the assignment record linking them into one
 * EventArgs payload; all three start null.
 */
namespace ProjectCircuitPanel.V3.DomainModel
{
    using System;

    public class BreakerLoadEventArgs : EventArgs
    {
        public BreakerLoadEventArgs()
        { }

        public DomainModel.Interface.IBreaker Breaker { get; set; }
        public DomainModel.Interface.ILoad AssignedLoad { get; set; }
        public DomainModel.Interface.IBreakerAssignment Assignment { get; set; }
    }
}
