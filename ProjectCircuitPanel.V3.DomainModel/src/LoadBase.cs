/*
 * Abstract base holding the identity, breaker link and current values shared by loads and
 * circuits. Only the constructor taking a data-layer circuit load copies anything; the other
 * constructors leave every property at its default.
 */
namespace ProjectCircuitPanel.V3.DomainModel
{
    using DataModel;
    using DomainModel.Interface;
    using PanelBreaker;
    using System;

    public abstract class LoadBase : ILoad
    {
        #region Constructors

        public LoadBase()
        { }

        public LoadBase(ProjectCircuitPanel.V3.DomainModel.Interface.ICircuit circuit)
        { }

        public LoadBase(IPanelBreakerLoad circuitLoad)
        { }

        public LoadBase(DataModel.ICircuitLoad circuitLoad)
        {
            var theLoad = circuitLoad;
            CircuitID = theLoad.CircuitID;
            // StartupAmps is taken from the row's MaxAmps, with null becoming 0.
            StartupAmps = theLoad.MaxAmps ?? 0.0;
            OperatingAmps = theLoad.OperatingAmps ?? 0.0;
            BreakerNumber = theLoad.BreakerNumber;
            Name = theLoad.LoadName;
            BreakerID = theLoad.BreakerID;

            // An assignment is built only when the row names a breaker, so BreakerAssignment stays
            // null for unassigned loads. CircuitBase relies on BreakerID being set here before its
            // own constructor body runs.
            if (BreakerID.HasValue)
            {
                BreakerAssignment = new BreakerLoadAssignment(circuitLoad);
            }
        }

        #endregion Constructors

        #region Properties

        public virtual IBreakerAssignment BreakerAssignment { get; set; }
        public virtual ICircuitParameters CircuitParameters { get; set; }
        public virtual Guid CircuitID { get; set; }
        public virtual Guid? ConnectionID { get; set; }
        public virtual string BreakerNumber { get; set; }
        public virtual Guid ID { get; set; }
        public virtual string Name { get; set; }
        public virtual double StartupAmps { get; set; }
        public virtual double OperatingAmps { get; set; }

        public virtual double TopOfWindowAmps { get; set; }
        public virtual double BottomOfWindowAmps { get; set; }

        public virtual Guid? BreakerID { get; set; }

        public virtual double OperatingWatts { get; set; }

        #endregion Properties
    }
}
