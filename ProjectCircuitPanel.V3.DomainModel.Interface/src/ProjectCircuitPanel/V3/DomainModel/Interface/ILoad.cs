using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// Anything that can be put on a breaker: a circuit, a child load or an assignment.
    /// </summary>
    public interface ILoad
    {
        Guid ID { get; set; }
        string Name { get; set; }

        Guid CircuitID { get; set; }
        /// <summary>
        /// Null when the load is not tied to a connection.
        /// </summary>
        Guid? ConnectionID { get; set; }

        double StartupAmps { get; set; }

        double OperatingAmps { get; set; }

        double TopOfWindowAmps { get; set; }

        double BottomOfWindowAmps { get; set; }

        /// <summary>
        /// Null while the load is on no breaker.
        /// </summary>
        Guid? BreakerID { get; set; }
        string BreakerNumber { get; set; }
        double OperatingWatts { get; set; }
        /// <summary>
        /// Each load /circuit will have its own breaker assingnment.
        /// </summary>
        IBreakerAssignment BreakerAssignment { get; set; }

        /// <summary>
        /// contains all the parameters used for breaker validation. main use of this property is when updating a breaker (assigining, unassigning breaker) to change the load parameters in all the circuit appropriately
        /// </summary>
        ICircuitParameters CircuitParameters { get; set; }
    }
}
