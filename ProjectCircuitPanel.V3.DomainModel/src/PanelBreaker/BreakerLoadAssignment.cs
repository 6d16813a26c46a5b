/*
 * Builds breaker-load assignments from three sources: a data-layer circuit load, a logical breaker
 * and load pair, or a persisted panel-breaker row with a pole calculator. Each constructor copies
 * ids, currents, size and name from its source and links the assignment to itself as its own
 * BreakerAssignment. The logical constructor also back-links the original load to the new
 * assignment. The persisted-row constructor pushes its computed pole count onto the breaker. The
 * multi-load subclass adds no state and is what Breaker.AddLoad creates for the second and later
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ProjectCircuitPanel.V3.DomainModel.Interface;
using ProjectCircuitPanel.V3.DataModel;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class BreakerLoadAssignment : BreakerAssignmentBase, IBreakerAssignment
    {
        public BreakerLoadAssignment() { }

        /// <summary>
        /// Load assignment object initialized from EF DM domain object
        /// </summary>
        /// <param name="circuitLoad"></param>
        public BreakerLoadAssignment(ProjectCircuitPanel.V3.DataModel.ICircuitLoad circuitLoad)
        {
            var circuit = circuitLoad;
            // A null BreakerID or BreakerLoadID becomes Guid.Empty; Load then points at this
            // object itself.
            this.BreakerID = circuitLoad.BreakerID.GetValueOrDefault(Guid.Empty);
            this.ID = circuitLoad.BreakerLoadID.GetValueOrDefault(Guid.Empty);
            this.LoadItemID = circuit.LoadItemID;
            this.Load = this;
            this.LoadID = circuit.LoadID;
            this.OperatingWatts = circuit.OperatingWatts.GetValueOrDefault(0);
        }

        /// <summary>
        /// Load assignment object initialized from logical object
        /// </summary>
        public BreakerLoadAssignment(IBreaker breaker, ILoad load, Func<ILoad, string> getCircuitName)
        {
            // A null naming delegate is bound to this object's virtual GetCircuitName, so a
            // subclass override is what runs even during construction.
            if (getCircuitName == null)
            {
                getCircuitName = new Func<ILoad, string>(GetCircuitName);
            }
            var breakerID = breaker.BreakerID;
            // ID copies the load's ID so Breaker.UnassignLoad can find this entry using the
            // original load. LoadID and CircuitID both take the load's CircuitID, while LoadItemID
            // takes its ID.
            this.ID = load.ID;
            this.ParentID = breakerID;
            // A new AssignmentID is generated every time this constructor runs.
            this.AssignmentID = Guid.NewGuid();
            this.BreakerID = breakerID;
            this.Breaker = breaker;
            this.BreakerNumber = breaker.BreakerName;
            this.Name = getCircuitName(load);
            this.LoadID = load.CircuitID;
            this.LoadItemID = load.ID;
            this.CircuitID = load.CircuitID;
            this.OperatingWatts = load.OperatingWatts;
            this.StartupAmps = load.StartupAmps;
            this.OperatingAmps = load.OperatingAmps;
            this.TopOfWindowAmps = load.TopOfWindowAmps;
            // The load must also implement ICircuit; any other load makes this cast throw
            // InvalidCastException.
            this.BreakerSize = ((ICircuit)load).BreakerSize;
            this.BreakerAssignment = this;
            this.CircuitParameters = load.CircuitParameters;
            // Modifies the caller's load so it refers to this assignment.
            load.BreakerAssignment = this;
        }

        /// <summary>
        /// Load assignment object initialized from cal object
        /// </summary>
        /// <param name="panelBreaker"></param>
        public BreakerLoadAssignment(PanelBreakerLoad panelBreaker, IBreaker domainBreaker, Func<double, int?> poleCalculator)
        {
            var breakerID = domainBreaker.BreakerID;
            string cn = string.Empty;
            string lid = string.Empty;
            string name = string.Empty;
            Guid loadId, lItemId, circId;

            cn = panelBreaker.CircuitName;
            lid = panelBreaker.LoadName;
            loadId = panelBreaker.LoadID;
            lItemId = panelBreaker.LoadItemID;
            circId = panelBreaker.CircuitID;
            // The circuit name is prefixed only when LoadItemID differs from CircuitID.
            // CircuitName "C1" with LoadName "Pump" gives "C1: Pump" when the ids differ, and just
            // "Pump" when they are equal.
            name = (lItemId != circId ? cn + ": " : string.Empty) + (lid ?? "");

            // Unlike the logical constructor, ID comes from the row's LoadID and AssignmentID from
            // its BreakerLoadID.
            this.ID = loadId;
            this.ParentID = breakerID;
            this.AssignmentID = panelBreaker.BreakerLoadID;
            this.BreakerID = breakerID;
            this.Breaker = domainBreaker;
            this.BreakerNumber = panelBreaker.BreakerNumber;
            this.Name = name;
            this.LoadID = circId;
            this.LoadItemID = lItemId;
            this.CircuitID = circId;
            this.OperatingAmps = panelBreaker.OperatingAmps ?? 0;
            this.OperatingWatts = panelBreaker.OperatingWatts ?? 0;
            // Both MaxAmps and StartupAmps are filled from the row's MaxAmps; each null numeric
            // column becomes 0.
            this.MaxAmps = panelBreaker.MaxAmps ?? 0;
            this.BreakerSize = panelBreaker.CircuitBreakerSize ?? 0;
            this.Phase = domainBreaker.Phase;
            // poleCalculator must not be null. It receives the row's volts, with null treated as
            // 0, and a null result gives 0 poles. The value is also written to the breaker, so the
            // breaker ends with the pole count of the last row built for it.
            this.NumberOfPoles = poleCalculator(panelBreaker.Volts ?? 0) ?? 0;
            domainBreaker.NumberOfPoles = this.NumberOfPoles;
            this.TopOfWindowAmps = panelBreaker.CurrentTOW ?? 0;
            this.StartupAmps = panelBreaker.MaxAmps ?? 0;
            this.BottomOfWindowAmps = panelBreaker.CurrentBOW ?? 0;
            this.Voltage = panelBreaker.Volts ?? 0;
            this.BreakerAssignment = this;
        }
        /// <summary>
        /// Same rule as Breaker.GetCircuitName: a non-empty CircuitName wins over Name.
        /// </summary>
        protected virtual string GetCircuitName(ILoad load)
        {
            string name = load.Name;
            if (load is ProjectCircuitPanel.V3.DomainModel.Interface.ICircuitLoad l && !string.IsNullOrEmpty(l.CircuitName))
            {
                name = l.CircuitName ?? "";
            }
            return name;
        }

    }
    /// <summary>
    /// Adds no data of its own. It marks an assignment that joins a breaker already carrying loads
    /// and passes its arguments straight to the base constructors.
    /// </summary>
    public class BreakerMultiLoadAssignment : BreakerLoadAssignment, IBreakerMultiAssignment
    {
        public BreakerMultiLoadAssignment(IBreaker breaker, ILoad load, Func<ILoad, string> getCircuitName): base(breaker, load, getCircuitName)
        {
            
        }

        public BreakerMultiLoadAssignment(PanelBreakerLoad panelBreaker, IBreaker domainBreaker, Func<double, int?> poleCalculator): base(panelBreaker, domainBreaker, poleCalculator)
        { }

        protected override string GetCircuitName(ILoad load)
        {
            string name = load.Name;
            if (load is ProjectCircuitPanel.V3.DomainModel.Interface.ICircuitLoad l && !string.IsNullOrEmpty(l.CircuitName))
            {
                name = l.CircuitName ?? "";
            }
            return name;
        }
    }


}
