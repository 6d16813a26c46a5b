/*
 * Abstract circuit that is itself a load, built mainly by copying a data-layer circuit load row
 * into breaker, cable, voltage and current values. The LoadBase constructor runs first and sets
 * BreakerID, BreakerNumber and the breaker assignment, and the constructor here then extends or
 * overwrites those values, so its checks depend on that order. Assigning Loads links each child
 * load that implements ICircuitParameters back to this circuit. AssignBreakerName later relabels
 * the breaker from rows sharing a load item, and subclasses supply the cable-based calculation.
 */
namespace ProjectCircuitPanel.V3.DomainModel
{
    using DataModel;
    using DomainModel.Interface;
    using Domain.ProjectCircuit;
    using Domain.ProjectCircuit.Panel;
    using PanelBreaker;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    public abstract class CircuitBase : LoadBase, ICircuitParameters, Interface.ICircuitLoad, ILoad, Interface.ICircuit
    {
        #region Constructors

        public CircuitBase() : base()
        { }

        public CircuitBase(ProjectCircuitPanel.V3.DomainModel.Interface.ICircuit circuit) : base(circuit)
        { }

        public CircuitBase(IPanelBreakerLoad circuitLoad) : base(circuitLoad)
        { }

        /// <summary>
        /// Nullable numeric columns fall back to 0, so a missing value looks like a real zero
        /// afterwards. StartupAmps and MaxAmps both come from MaxAmps, and OperatingLoad and
        /// OperatingWatts both come from OperatingWatts.
        /// </summary>
        public CircuitBase(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {
            var theLoad = circuitLoad;

            ProjectID = theLoad.ProjectID;
            CircuitID = theLoad.CircuitID;
            CircuitName = theLoad.CircuitName;
            BreakerSize = theLoad.CircuitBreakerSize ?? 0;
            StartupAmps = theLoad.MaxAmps ?? 0.0;
            OperatingAmps = theLoad.OperatingAmps ?? 0.0;
            OperatingLoad = theLoad.OperatingWatts ?? 0.0;
            OperatingWatts = theLoad.OperatingWatts ?? 0.0;
            MaxAmps = theLoad.MaxAmps ?? 0.0;
            CircuitBreakerTypeID = circuitLoad.CircuitBreakerTypeID;
            TopOfWindowAmps = circuitLoad.CurrentTOW ?? 0.0;
            BottomOfWindowAmps = circuitLoad.CurrentBOW ?? 0.0;

            // BreakerID was already set from the same row by the base constructor; with a breaker,
            // the plain number stored there is replaced by panel plus number, e.g. PanelName "P1"
            // and BreakerNumber "3" give "P1 - 3".
            if (BreakerID.HasValue)
            {
                BreakerNumber = circuitLoad.PanelName + " - " + circuitLoad.BreakerNumber;
            }

            Name = theLoad.CircuitName;
            Volts = theLoad.Volts ?? 0.0;
            // Voltage copies Volts only here; later changes to one do not update the other.
            Voltage = Volts;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Each concrete circuit must turn the given cable into a PanelBreaker.Circuit.
        /// </summary>
        public abstract PanelBreaker.Circuit AssignEffectiveLoadCalculationParameters(Domain.ProjectCircuit.Panel.Cable cable);

        #endregion Methods

        #region Properties

        public virtual Guid ProjectID { get; set; }

        /// <summary>
        /// TypeNameHandling.All makes Json.NET write and read a $type entry, so this
        /// interface-typed value deserializes back into its concrete class.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.All)]
        public virtual Interface.ICircuit Circuit { get; set; }

        private IList<ILoad> _loads;

        /// <summary>
        /// Each element carries its type name, so the interface-typed items also round-trip to
        /// concrete classes.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.All)]
        public virtual IList<ILoad> Loads
        {
            get => _loads;
            set
            {
                _loads = value;

                // A null list is stored without iteration. Only loads that also implement
                // ICircuitParameters get both back-references set to this circuit. Items added to
                // the list after assignment are not linked, since this runs only in the setter.
                _loads?.ToList().ForEach(l =>
                {
                    if (l is ICircuitParameters lp)
                    {
                        lp.Circuit = this;
                        l.CircuitParameters = this;
                    }
                });
            }
        }

        public virtual string CircuitName { get; set; }
        public virtual bool AllHeaterSetsOnSingleBreaker { get; set; }
        public virtual e_CircuitBreakerType CircuitBreakerTypeEnumValue { get; set; }
        public virtual e_CableFamily CableFamilyEnumValue { get; set; }
        public virtual bool IsProjectApprovalAgencyIECexOrATEX { get; set; }
        public virtual int CableNumber { get; set; }
        public virtual int BreakerSize { get; set; }
        public virtual int BreakerSizeParameter { get; set; }
        public virtual double CableOperatingAmps { get; set; }
        public virtual double CableStartupAmps { get; set; }
        public virtual double Volts { get; set; }
        public virtual int BreakerTypeID { get; set; }
        public virtual int CircuitBreakerTypeID { get; set; }

        public virtual int CableFamilyID { get; set; }
        public virtual int ElectricalStandardsAgencyID { get; set; }

        public virtual double Voltage { get; set; }
        public virtual string RecordType { get; set; }
        public virtual double MaxAmps { get; set; }

        public virtual double TotalMaxAmps { get; set; }
        public virtual double TotalTopOfWindowAmps { get; set; }

        public virtual double OperatingLoad { get; set; }
        public virtual int MaintenanceTemperature { get; set; }

        #endregion Properties

        #region Methods

        public override string ToString()
        {
            // A null BreakerID formats as empty text, e.g. "Breaker P1 - 3: ".
            return string.Format("ID: {0}, Circuit: {1}, Breaker {2}: {3}", ID, CircuitID, BreakerNumber, BreakerID);
        }

        /// <summary>
        /// Has no effect without a breaker. With no circuit loads matching loadItemID, the current BreakerNumber is
        /// kept. Otherwise the label uses the panel of the first row matching loadItemID plus all
        /// matching breaker numbers, e.g. "P1: 3, 5".
        /// </summary>
        public virtual void AssignBreakerName(IEnumerable<DataModel.ICircuitLoad> circuitLoads, Guid loadItemID)
        {
            if (BreakerID.HasValue)
            {
                var ret = BreakerNumber;

                // The filter is lazy, so circuitLoads is enumerated again by Any, First and
                // Select.
                if (circuitLoads != null && circuitLoads.Any(i => (i.LoadItemID == loadItemID)))
                {
                    var loadData = circuitLoads.Where(i => (i.LoadItemID == loadItemID));
                    ret = loadData.First().PanelName + ": " + string.Join(", ", loadData.Select(ld => ld.BreakerNumber));
                }

                BreakerNumber = ret;
            }
        }

        #endregion Methods
    }
}
