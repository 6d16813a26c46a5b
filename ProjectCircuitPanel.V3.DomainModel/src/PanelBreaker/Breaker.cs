/*
 * Models one panel breaker that is built from a data-layer breaker record, holds the loads
 * assigned to it and checks their currents against cable and breaker-size limits. AddLoad wraps
 * each incoming load in an assignment object and refreshes the breaker's size, pole count and
 * Header from that assignment. Validate(ICircuitParameters) is the entry point for checking. It
 * calls the protected per-load overload, which runs the load checker once per assigned load and
 * sums the checker's outputs into _outputOperatingAmps and _outputStartupAmps. The result object
 * then reads those totals back together with the raw input sums.
 */
using Domain.ProjectCircuit.Panel;
using System;
using System.Collections.Generic;
using System.Linq;

using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    #region Domain Models (Stateful)

    public class Breaker : Interface.IBreaker, IBreakerLoadValidator, IBreakerHeader
    {
        /// <summary>
        /// Set only by the three-argument constructor; when still null, either Validate overload
        /// creates a CircuitBreakerLoadValidator on first use. The same instance is reused for
        /// every call, and its OutputOperatingAmps and OutputStartupAmps are read right after each
        /// CheckCircuitBreakerLoad call, so those reads must stay directly after the call they
        /// belong to.
        /// </summary>
        protected Domain.ProjectCircuit.Panel.ICheckCircuitBreakerLoad _breakerLoadChecker;

        /// <summary>
        /// Backing field for TotalOutputOperatingAmps, written by whichever Validate overload ran
        /// last; 0 until then.
        /// </summary>
        private double _outputOperatingAmps;

        /// <summary>
        /// Backing field for TotalOutputStartupAmps, written together with _outputOperatingAmps by
        /// the Validate overloads.
        /// </summary>
        private double _outputStartupAmps;

        protected readonly string Default_NamingPrefix = "DB_";

        /// <summary>
        /// Holds the assignment objects created by AddLoad, not the loads passed in, so each
        /// entry's BreakerAssignment refers to the entry itself.
        /// </summary>
        public virtual IList<ILoad> BreakerCircuitLoad { get; set; } = new List<ILoad>();

        #region CTORs, DTORs
        public Breaker()
        {
        }

        /// <summary>
        /// Copies the record's identity and placement; Name and BreakerName both come from
        /// BreakerNumber, a null SpaceNumber becomes 0, and Phase stays null.
        /// </summary>
        public Breaker(Domain.ProjectCircuit.Panel.Breaker breakerData)
        {
            Id = breakerData.BreakerID.ToString();
            Name = breakerData.BreakerNumber;
            BreakerID = breakerData.BreakerID;
            PanelID = breakerData.PanelID;
            BreakerName = breakerData.BreakerNumber;
            BreakerPhaseTypeID = breakerData.BreakerPhaseTypeID;
            ControlPoint = breakerData.ControlPoint;
            SpaceNumber = breakerData.SpaceNumber ?? 0;
        }

        /// <summary>
        /// Phase is set only when the list is non-empty and holds an entry whose id equals the
        /// record's BreakerPhaseTypeID; otherwise it stays null and the remaining fields are copied
        /// as in the single-argument constructor.
        /// </summary>
        public Breaker(Domain.ProjectCircuit.Panel.Breaker breakerData, List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes)
        {
            if (phaseTypes != null && phaseTypes.Count > 0)
            {
                var type = phaseTypes.FirstOrDefault(ph => ph.BreakerPhaseTypeID == breakerData.BreakerPhaseTypeID);
                if (type != null) { this.Phase = new Phase { BreakerPhaseTypeID = type.BreakerPhaseTypeID, BreakerPhaseTypeName = type.BreakerPhaseTypeName }; }
            }
            Id = breakerData.BreakerID.ToString();
            Name = breakerData.BreakerNumber;
            BreakerID = breakerData.BreakerID;
            PanelID = breakerData.PanelID;
            BreakerName = breakerData.BreakerNumber;
            BreakerPhaseTypeID = breakerData.BreakerPhaseTypeID;
            ControlPoint = breakerData.ControlPoint;
            SpaceNumber = breakerData.SpaceNumber ?? 0;
        }

        /// <summary>
        /// Runs the phase-resolving constructor first, then keeps the supplied checker so Validate
        /// does not create a default one.
        /// </summary>
        public Breaker(Domain.ProjectCircuit.Panel.Breaker breakerData, List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes, Domain.ProjectCircuit.Panel.ICheckCircuitBreakerLoad breakerLoadChecker) : this(breakerData, phaseTypes)
        {
            _breakerLoadChecker = breakerLoadChecker;
        }

        #endregion CTORs, DTORs

        #region Props

        public Guid BreakerID { get; set; }

        public Guid PanelID { get; set; }
        
        public string BreakerNumber { get; set; }
        
        public string ControlPoint { get; set; }
        
        public int? BreakerPhaseTypeID { get; set; }
        
        public int SpaceNumber { get; set; }

        public BreakerPhaseType BreakerPhaseType { get; set; }

        #endregion Props

        #region IBreaker Implementation

        #region Props

        public virtual string Name { get; set; }
        
        /// <summary>
        /// A user-assigned name for the breaker
        /// </summary>
        public virtual string BreakerName { get; set; }
        
        /// <summary>
        /// ad-hoc unique key to compare/track breaker instances
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// The number of poles (NEMA protection)
        /// </summary>
        public virtual int NumberOfPoles { get; set; }

        /// <summary>
        /// The power phase type property; references the breaker catalog values
        /// </summary>
        public virtual IPhase Phase { get; set; }

        /// <summary>
        /// The auto-assigned breaker size parameter
        /// </summary>
        public virtual int AssignedBreakerSize { get; set; }

        #endregion Props

        #region Methods

        public IBreakerAssignment AssignLoad(ILoad load)
        {
            return AddLoad(load);
        }

        /// <summary>
        /// Matches on ID; assignments built from a logical load copy that load's ID, so passing the
        /// original load finds its entry. If nothing matches, nothing happens. Header,
        /// NumberOfPoles and AssignedBreakerSize are left unchanged.
        /// </summary>
        public void UnassignLoad(ILoad load)
        {
            var loadToRemove = this.BreakerCircuitLoad.FirstOrDefault(ld => ld.ID == load.ID);
            if (loadToRemove != null) { BreakerCircuitLoad.Remove(loadToRemove); }
        }

        /// <summary>
        /// The first load on an empty list gets a BreakerLoadAssignment and each later one a
        /// BreakerMultiLoadAssignment, both named through GetCircuitName. The newest assignment
        /// overwrites AssignedBreakerSize and NumberOfPoles. Header is rebuilt from every entry, so
        /// loads named "A" and then "B" give "A,B".
        /// </summary>
        public IBreakerAssignment AddLoad(ILoad load)
        {
            IBreakerAssignment assignment = null;
            if (BreakerCircuitLoad == null) { BreakerCircuitLoad = new List<ILoad>(); }
            if (BreakerCircuitLoad == null || BreakerCircuitLoad.Count == 0)
            {
                assignment = new BreakerLoadAssignment(this, load, GetCircuitName);
            }
            else
            {
                assignment = new BreakerMultiLoadAssignment(this, load, GetCircuitName);
            }
            this.AssignedBreakerSize = assignment.BreakerSize;
            BreakerCircuitLoad.Add(assignment);            
            Header = string.Join(",", BreakerCircuitLoad.Select(l => l.BreakerAssignment.Name));
            this.NumberOfPoles = assignment.NumberOfPoles;
            return assignment;
        }

        /// <summary>
        /// Sums StartupAmps over all assigned loads and returns 0 when there are none; entries of
        /// 2.5 and 3.0 give 5.5.
        /// </summary>
        public double CalculateMaxAmps()
        {
            return this.BreakerCircuitLoad.Sum(ld => ld.StartupAmps);
        }

        /// <summary>
        /// Sums TopOfWindowAmps the same way; Validate reports it as InputOperatingAmps.
        /// </summary>
        public double CalculateTopOfWindowAmps()
        {
            return this.BreakerCircuitLoad.Sum(ld => ld.TopOfWindowAmps);
        }

        public double TotalOutputOperatingAmps { get => _outputOperatingAmps; set => _outputOperatingAmps = value; }

        public double TotalOutputStartupAmps { get => _outputStartupAmps; set => _outputStartupAmps = value; }

        public string Message { get; set; }

        /// <summary>
        /// Starts empty and is replaced with the comma-joined assignment names on each AddLoad.
        /// </summary>
        private string _header = string.Empty;            
        
        /// <summary>
        /// A formatted list of assigned circuit names
        /// </summary>            
        public string Header { get => _header; set => _header = value; }

        /// <summary>
        /// Checks in a fixed order and returns the first failure: top-of-window amps against the
        /// cable operating limit, then max amps against the cable startup limit, then the checker's
        /// outputs against breakerSize. A null cable limit counts as 0, so any positive input
        /// fails. For example, top-of-window 12 against a cable limit of 10 returns
        /// OperatingAmperage. The checker runs before the comparisons, so the output totals are
        /// stored even when an error is returned.
        /// </summary>
        public virtual Domain.ProjectCircuit.Panel.e_ErrorNumber Validate(
            double maxAmps,
            double topOfWindowOperatingAmps,
            int cableNumber, double? cableOperatingAmps, double? cableStartupAmps,
            int breakerSize,
            Domain.ProjectCircuit.Panel.e_CableFamily cableFamilyEnumValue,
            Domain.ProjectCircuit.Panel.e_CircuitBreakerType breakerTypeEnumValue,
            bool bIsProjectApprovalAgencyIECexOrATEX)
        {

            if (this._breakerLoadChecker == null)
                this._breakerLoadChecker = new Domain.ProjectCircuit.Panel.CircuitBreakerLoadValidator();

            var tmpMaxAmps = maxAmps;
            var tmpOperatingAmps = topOfWindowOperatingAmps;
            this._outputOperatingAmps = topOfWindowOperatingAmps;

            double cableOperatingCurrent = cableOperatingAmps ?? 0,
                   cableStartupCurrent = cableStartupAmps ?? 0;

            this._breakerLoadChecker.CheckCircuitBreakerLoad(maxAmps, topOfWindowOperatingAmps, cableNumber, cableOperatingAmps, cableStartupAmps, cableFamilyEnumValue, breakerTypeEnumValue, bIsProjectApprovalAgencyIECexOrATEX);
            this._outputOperatingAmps = this._breakerLoadChecker.OutputOperatingAmps;
            this._outputStartupAmps = this._breakerLoadChecker.OutputStartupAmps;

            var outAmps = breakerSize;
            if (tmpOperatingAmps > cableOperatingCurrent)
            {
                return Domain.ProjectCircuit.Panel.e_ErrorNumber.OperatingAmperage;
            }
            if (tmpMaxAmps > cableStartupCurrent)
            {
                return Domain.ProjectCircuit.Panel.e_ErrorNumber.StartupAmperage;
            }
            if (this._outputOperatingAmps > outAmps || this._outputStartupAmps > outAmps)
            {
                return Domain.ProjectCircuit.Panel.e_ErrorNumber.AmperageExceedsBreakerSize;
            }
            return Domain.ProjectCircuit.Panel.e_ErrorNumber.Success;
        }

        /// <summary>
        /// Works per load. Each load's TopOfWindowAmps and StartupAmps are passed to the checker,
        /// and its outputs are summed. The cable and breaker parameters passed in serve only until
        /// a load carries CircuitParameters. Those values replace them for that load and every
        /// later one, so the final comparison uses the breakerSize of the last load that had
        /// parameters. This overload does not compare against the cable limits itself; only the
        /// checker receives them.
        /// </summary>
        protected virtual Domain.ProjectCircuit.Panel.e_ErrorNumber Validate(
            int cableNumber, double? cableOperatingAmps, double? cableStartupAmps,
            int breakerSize,
            Domain.ProjectCircuit.Panel.e_CableFamily cableFamilyEnumValue,
            Domain.ProjectCircuit.Panel.e_CircuitBreakerType breakerTypeEnumValue,
            bool bIsProjectApprovalAgencyIECexOrATEX)
        {
            if (this._breakerLoadChecker == null)
                this._breakerLoadChecker = new Domain.ProjectCircuit.Panel.CircuitBreakerLoadValidator();

            double operatingAmpsLimit = cableOperatingAmps ?? 0,
                   startupAmpsLimit = cableStartupAmps ?? 0;

            // Running totals of checker output across loads. With an empty load list they stay 0,
            // and the result is Success for any non-negative breaker size.
            double maxAmps         = 0, 
                   operatingAmps   = 0, 
                   topOfWindowAmps = 0,
                   bottomOfWindowAmps = 0;

            foreach (ProjectCircuitPanel.V3.DomainModel.Interface.ILoad load in this.BreakerCircuitLoad)
            {
                topOfWindowAmps = load.TopOfWindowAmps;
                bottomOfWindowAmps = load.StartupAmps;
                if (load.CircuitParameters != null)
                {
                    cableNumber = load.CircuitParameters.CableNumber;
                    cableOperatingAmps = load.CircuitParameters.CableOperatingAmps;
                    cableStartupAmps = load.CircuitParameters.CableStartupAmps;
                    cableFamilyEnumValue = load.CircuitParameters.CableFamilyEnumValue;
                    breakerTypeEnumValue = load.CircuitParameters.CircuitBreakerTypeEnumValue;
                    bIsProjectApprovalAgencyIECexOrATEX = load.CircuitParameters.IsProjectApprovalAgencyIECexOrATEX;
                    breakerSize = load.CircuitParameters.BreakerSizeParameter;
                }                
                this._breakerLoadChecker.CheckCircuitBreakerLoad(bottomOfWindowAmps, topOfWindowAmps, cableNumber, cableOperatingAmps, cableStartupAmps, cableFamilyEnumValue, breakerTypeEnumValue, bIsProjectApprovalAgencyIECexOrATEX);
                
                maxAmps            += this._breakerLoadChecker.OutputStartupAmps;
                operatingAmps      += this._breakerLoadChecker.OutputOperatingAmps;

            }

            // Stored before the size comparison so the totals are available even when the method
            // returns an error. Outputs of 4 and 5 operating amps give 9, which passes against a
            // size of 10; startup outputs of 6 and 6 give 12, which returns
            // AmperageExceedsBreakerSize.
            this._outputOperatingAmps = operatingAmps;
            this._outputStartupAmps   = maxAmps;
            if (operatingAmps > breakerSize || 
                maxAmps > breakerSize)
            {
                return Domain.ProjectCircuit.Panel.e_ErrorNumber.AmperageExceedsBreakerSize;
            }
            return Domain.ProjectCircuit.Panel.e_ErrorNumber.Success;
        }

        /// <summary>
        /// Primary entry point for load check for data 
        /// </summary>
        /// <param name="validationParameters">The collection of validation parameters</param>
        public virtual IBreakerLoadValidationResult Validate(ICircuitParameters validationParameters)
        {
            // A null argument returns a default-valued result without running the checker, and
            // Message is left as it was.
            if (validationParameters == null)
            {
                return new BreakerLoadValidationResult();
            }
            // The parameters act only as defaults; any assigned load with its own
            // CircuitParameters overrides them inside the protected overload.
            var errorNumber = this.Validate(
                  validationParameters.CableNumber,
                  validationParameters.CableOperatingAmps,
                  validationParameters.CableStartupAmps,
                  validationParameters.BreakerSizeParameter,
                  validationParameters.CableFamilyEnumValue,
                  validationParameters.CircuitBreakerTypeEnumValue,
                  validationParameters.IsProjectApprovalAgencyIECexOrATEX);
            // Stores the enum member's name, for example "AmperageExceedsBreakerSize".
            this.Message = errorNumber.ToString();
            // Pairs the checker's summed outputs stored by the call above with the raw input sums
            // recomputed from the assigned loads.
            return new BreakerLoadValidationResult
            {
                ErrorNumber = errorNumber,
                OutputOperatingAmps = this.TotalOutputOperatingAmps,
                OutputStartupAmps = this.TotalOutputStartupAmps,
                InputOperatingAmps = this.CalculateTopOfWindowAmps(),
                InputStartupAmps = this.CalculateMaxAmps()
            };
        }

        /// <summary>
        /// Uses the CircuitName of an ICircuitLoad when it is non-empty, and otherwise falls back
        /// to the load's Name. AddLoad passes this method to the assignment constructors as their
        /// naming delegate.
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
        #endregion Methods

        #endregion IBreaker Implementation
    }

    #endregion Domain Models (Stateful)
}
