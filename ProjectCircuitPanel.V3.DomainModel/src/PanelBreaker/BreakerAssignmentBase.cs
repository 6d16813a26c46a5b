/*
 * Holds the data for one load placed on a breaker, shared by the concrete assignment classes. It
 * implements both the assignment and the load interfaces, so an assignment can be stored directly
 * in a breaker's load list and summed like any load. The derived constructors copy identities,
 * currents, size and poles into these properties. They also point BreakerAssignment, and in one
 * case Load, back at the object itself.
 */
using System;

using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public abstract class BreakerAssignmentBase : IBreakerAssignment, ILoad, IAssignment
    {

        /// <summary>
        /// Excluded from JSON because a derived constructor can set it to the object itself, and
        /// serializing it would make Json.NET walk back into the same instance.
        /// </summary>
        [JsonIgnore]
        public virtual ILoad Load { get; set; }

        public virtual Guid ID { get; set; }            
        public virtual IBreaker Breaker { get; set; }            
        public virtual Guid? BreakerID { get; set; }            
        public virtual Guid LoadID { get; set; }            
        public virtual Guid LoadItemID { get; set; }            
        public virtual string Name { get; set; }
        /// <summary>
        /// Also excluded from JSON; the assignment constructors set it to the object itself.
        /// </summary>
        [JsonIgnore]
        public virtual IBreakerAssignment BreakerAssignment { get; set; }

        public virtual ICircuitParameters CircuitParameters { get; set; }

        public virtual Guid ParentID { get; set; }

        public virtual Guid AssignmentID { get; set; }

        public virtual string BreakerNumber { get; set; }

        public virtual Guid CircuitID { get; set; }

        public virtual Guid? ConnectionID { get; set; }

        /// <summary>
        /// The computed load amps property
        /// </summary>
        public virtual double StartupAmps { get; set; }

        /// <summary>
        /// The computed operating load amps property
        /// </summary>
        public virtual double OperatingAmps { get; set; }

        /// <summary>
        /// The computed load amps TOW property
        /// </summary>
        public virtual double TopOfWindowAmps { get; set; }

        /// <summary>
        /// The computed load amps BOW property
        /// </summary>
        public virtual double BottomOfWindowAmps { get; set; }

        public virtual double OperatingWatts { get; set; }

        public virtual double MaxAmps { get; set; }            

        public virtual int BreakerSize { get; set; }            
        public virtual double Voltage { get; set; }            

        public virtual IPhase Phase { get; set; }

        public virtual int NumberOfPoles { get; set; }

        /// <summary>
        /// Protected so that only derived assignment classes can create instances.
        /// </summary>
        protected BreakerAssignmentBase()
        {

        }

    }
}
