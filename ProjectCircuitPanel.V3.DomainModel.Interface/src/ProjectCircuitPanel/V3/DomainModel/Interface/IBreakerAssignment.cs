using System;
using Domain.ProjectCircuit.Panel;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// An agregate of Panel/Breaker/ILoad resource to be used ONLY for assigning panels to breakers.
    /// </summary>
    public interface IBreakerAssignment : ILoad, IAssignment
    {
        /// <summary>
        /// Combines a load, a breaker and a parent assignment, so it carries both load fields and
        /// breaker fields.
        /// </summary>
        IBreaker Breaker { get; set; }
        Guid LoadID { get; set; }
        Guid LoadItemID { get; set; }
        /// <summary>
        /// Also declared with the same name on ICircuit; implementers keep these separate per
        /// interface.
        /// </summary>
        double MaxAmps { get; set; }
        int BreakerSize { get; set; }

        /// <summary>
        /// Hides ILoad-free breaker fields with its own Phase and poles, independent of
        /// IBreaker.Phase.
        /// </summary>
        IPhase Phase { get; set; }
        int NumberOfPoles { get; set; }
        double Voltage { get; set; }
    }
}
