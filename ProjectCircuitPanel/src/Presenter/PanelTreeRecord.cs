/*
 * Builds one tree-grid record for a panel, with breaker and circuit columns, from an IPanel domain
 * object, and checks panel capacity against circuit loads. The panel constructor copies IDs,
 * sizes, owner and overload state. The presenter-form constructor runs that constructor first,
 * then colors the size cells from the resulting sufficiency flags. Pole count is derived lazily
 * from voltage. The validation methods look up the panel in Panels and sum OpAmps or OpLoad over
 * the assigned-circuit records in PanelTreeRecords that share the node's PanelID, so both lists
 * must be filled before validating.
 */
namespace ProjectCircuitPanel.Presenter {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using ProjectCircuitPanel.Presenters.Interface;
    using ProjectCircuitPanel.V3.DomainModel.Interface;

    public class PanelTreeRecord : IPanelTreeRecord {
        /// <summary>
        /// Rounding precisions for Format: two places by default, and a one-place option named for
        /// amperage.
        /// </summary>
        protected const    int        DECIMAL_PRECISION_DEFAULT  = 2;
        protected const    int        DECIMAL_PRECISION_AMPERAGE = 1;
        /// <summary>
        /// Backing fields for SpaceNumber, NumberOfPoles and Phase; _numberOfPoles also caches the
        /// pole count derived from voltage.
        /// </summary>
        private            int?       _spaceNumber;
        private            int?       _numberOfPoles;
        private            IPhase _phase;

        /// <summary>
        /// Panel and the two lists below are left out of Newtonsoft JSON serialization; the lists
        /// start empty so the validation and sum methods can query them at once.
        /// </summary>
        [JsonIgnore]
        public virtual IPanel            Panel        { get; set; }
        [JsonIgnore]
        public virtual IList<IPanel>     Panels       { get; set; } = new List<IPanel>();
        [JsonIgnore]
        public virtual IList<PanelTreeRecord> PanelTreeRecords { get; set; } = new List<PanelTreeRecord>();
        /// <summary>
        /// Defaults to true; the panel constructor overwrites it by comparing OwnerName with the
        /// current Windows user.
        /// </summary>
        public virtual                  bool IsCurrentUserOwner { get; set; } = true;

        public PanelTreeRecord() {}

        public PanelTreeRecord(IPanel panel, IPanelPresenterForm presenterUI)
            : this(panel) {
            if (presenterUI != null) {
                // The two validation calls below overwrite these form colors with normal or failed
                // colors. Example: a panel whose IsMainBreakerOverloaded is true gives
                // IsMainBreakerSizeSufficient false, so the main breaker cells get
                // FailedValidationColor and FailedValidationForeColor. With a null panel both
                // flags stay false, so both size cells get the failed colors.
                this.MainBreakerSizeBackColor   = presenterUI.MainBreakerSizeBackColor;
                this.MainBreakerSizeForeColor   = presenterUI.MainBreakerSizeForeColor;
                this.TransformerSizeBackColor   = presenterUI.TransformerSizeBackColor;
                this.TransformerSizeForeColor   = presenterUI.TransformerSizeForeColor;
                this.SetMainBreakerValidationFlags(presenterUI);
                this.SetTransformerValidationFlags(presenterUI);
            }
        }

        public PanelTreeRecord(IPanel panel) {
            // A null panel leaves every property at its default, including IsCurrentUserOwner true
            // and both sufficiency flags false.
            if (panel == null) { return; }

            this.Panel                 = panel;
            // ID and PanelID both hold the panel GUID as text, and ParentID repeats the project
            // ID.
            this.ID                    = panel.PanelID.ToString();
            this.Name                  = panel.PanelName;
            // A missing size becomes 0 before the cast to int.
            this.TransformerSize       = (int)(panel.TransformerSize ?? 0);
            this.MainBreakerSize       = (int)(panel.MainBreakerSize ?? 0);
            this.ParentID              = panel.ProjectID.ToString();
            this.ProjectID             = panel.ProjectID.ToString();
            this.PanelID               = panel.PanelID.ToString();
            this.PanelName             = panel.PanelName;
            this.OwnerName             = panel.OwnerName;
            this.IsCurrentUserOwner    = String.Compare(this.GetUserDisplayName(), this.OwnerName) == 0;
            this.IsMainBreakerSizeSufficient = !panel.IsMainBreakerOverloaded;
            this.IsTransformerSizeSufficient = !panel.IsTransformerOverloaded;
        }

        public virtual string             ID               { get; set; }
        public virtual string             ParentID         { get; set; }
        public virtual string             ProjectID        { get; set; }
        public virtual string             Name             { get; set; }
        public virtual string             PanelID          { get; set; }
        public virtual string             PanelName        { get; set; }
        public virtual string             PanelType        { get; set; }
        public virtual int                NumberOfBreakers { get; set; }
        public virtual int                TransformerSize  { get; set; }
        public virtual int                MainBreakerSize  { get; set; }
        public virtual string             OwnerName        { get; set; }
        public virtual bool               IsTransformerSizeSufficient { get; set; }
        public virtual bool               IsMainBreakerSizeSufficient { get; set; }
        public virtual object             TransformerSizeBackColor { get; set; }
        public virtual object             TransformerSizeForeColor { get; set; }
        public virtual object             MainBreakerSizeBackColor { get; set; }
        public virtual object             MainBreakerSizeForeColor { get; set; }

        /// <summary>
        /// Picks normal or failed colors for the main breaker cells from
        /// IsMainBreakerSizeSufficient, so that flag must be set beforehand and presenterUI must
        /// not be null.
        /// </summary>
        public virtual void SetMainBreakerValidationFlags(IPanelPresenterForm presenterUI) {
            if (this != null) {
                if (this.IsMainBreakerSizeSufficient) {
                    this.MainBreakerSizeBackColor   = presenterUI.NormalValidationColor;
                    this.MainBreakerSizeForeColor   = presenterUI.NormalValidationForeColor;
                } else {
                    this.MainBreakerSizeBackColor   = presenterUI.FailedValidationColor;
                    this.MainBreakerSizeForeColor   = presenterUI.FailedValidationForeColor;
                }
            }
        }

        /// <summary>
        /// Same color choice as SetMainBreakerValidationFlags, driven by
        /// IsTransformerSizeSufficient.
        /// </summary>
        public virtual void SetTransformerValidationFlags(IPanelPresenterForm presenterUI) {
            if (this != null) {
                if (this.IsTransformerSizeSufficient) {
                    this.TransformerSizeBackColor   = presenterUI.NormalValidationColor;
                    this.TransformerSizeForeColor   = presenterUI.NormalValidationForeColor;
                } else {
                    this.TransformerSizeBackColor   = presenterUI.FailedValidationColor;
                    this.TransformerSizeForeColor   = presenterUI.FailedValidationForeColor;
                }
            }
        }

        public virtual string              BreakerID        { get; set; }
        public virtual string              BreakerName      { get; set; }
        public virtual int?                SpaceNumber {
            get { return this._spaceNumber; }
            set { this._spaceNumber = value; }
        }
        public virtual string              ControlPoint     { get; set; }
        public virtual int?                NumberOfPoles {
            // Computed from VoltageInt on first read and cached. Once a pole count is stored,
            // later changes to Voltage do not update it. While GetPole returns null the field
            // stays empty and is retried on each read, and assigning null clears the cache.
            get {
                if (!this._numberOfPoles.HasValue) {
                    this._numberOfPoles = this.GetPole(this.VoltageInt);
                }

                return this._numberOfPoles;
            }
            set { this._numberOfPoles = value; }
        }
        public virtual double               Voltage          { get; set; }
        public virtual int                  VoltageInt {
            // Truncates toward zero, so 207.9 gives 207.
            get { return (int) this.Voltage; }
            set {  }
        }
        public virtual IPhase               Phase {
            get { return this._phase; }
            set { this._phase = value; }
        }
        /// <summary>
        /// Maps a voltage, truncated to an int, to a pole count: 120, 220, 230 and 277 give 1; 200,
        /// 208, 240, 380, 400, 415, 440 and 480 give 2. Anything else gives null, including 110, or
        /// 207.99, which truncates to 207.
        /// </summary>
        public virtual int?                GetPole(double voltage) {
            switch ((int) voltage) {
                case 120:
                case 220:
                case 230:
                case 277:
                    return 1;
                case 200:
                case 208:
                case 240:
                case 380:
                case 400:
                case 415:
                case 440:
                case 480:
                    return 2;
                default:
                    return null;
            }
        }

        public virtual IBreakerTreeRecord  Breaker          { get; set; }
        public virtual string              CircuitName      { get; set; }
        public virtual string              CircuitID        { get; set; }
        public virtual double              OpAmps           { get; set; }
        public virtual double              MaxAmps          { get; set; }
        public virtual double              OpLoad           { get; set; }
        public virtual int                 MaintTemp        { get; set; }
        public virtual int                 BreakerSize      { get; set; }

        public virtual string              ValidationMessage { get; set; }

        /// <summary>
        /// Math.Round defaults to round-half-to-even, so Format(0.125) gives 0.12 while
        /// Format(0.375) gives 0.38.
        /// </summary>
        protected virtual double Format(double value, int decimalPrecision = DECIMAL_PRECISION_DEFAULT) {
            return Math.Round(value, decimalPrecision);
        }

        protected virtual string GetUserDisplayName() {
            string loginUserName  = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            if (loginUserName.Contains("\\")) {
                string[] splitName  = loginUserName.Split("\\".ToCharArray());
                loginUserName       = splitName[splitName.Length - 1];
            }

            return loginUserName;
        }

        /// <summary>
        /// Checks that the panel's main breaker size covers the summed operating amps of its assigned circuits.
        /// </summary>
        public virtual bool ValidatePanelBreakerSizeSufficient(IPanelTreeRecord panelTreeNode) {
            // The panel is matched in Panels by a culture-sensitive comparison of PanelID text. If
            // that panel's MainBreakerSize is null, the lifted >= comparison yields false.
            // Example: a breaker size of 100 with circuits of 40 and 35 OpAmps needs 75 and
            // passes.
            double? panelBreakerSize        = this.Panels.FirstOrDefault(pnl => String.Compare(panelTreeNode.PanelID, pnl.PanelID.ToString(), StringComparison.CurrentCulture) == 0).MainBreakerSize;
            double  panelBreakerSizeNeeded  = this.CalculatePanelBreakerAmps(panelTreeNode);

            return (panelBreakerSize >= panelBreakerSizeNeeded);
        }

        /// <summary>
        /// Checks that the panel's transformer size covers the summed operating load of its assigned circuits.
        /// </summary>
        public virtual bool ValidatePanelTransformSizeSufficient(IPanelTreeRecord panelTreeNode) {
            // Same lookup as the breaker check, but compares TransformerSize with the summed
            // OpLoad from CalculatePanelBreakerSize.
            double? panelBreakerSize        = this.Panels.FirstOrDefault(pnl => String.Compare(panelTreeNode.PanelID, pnl.PanelID.ToString(), StringComparison.CurrentCulture) == 0).TransformerSize;
            double  panelBreakerSizeNeeded  = this.CalculatePanelBreakerSize(panelTreeNode);

            return (panelBreakerSize >= panelBreakerSizeNeeded);
        }

        public virtual double CalculatePanelBreakerSize(IPanelTreeRecord panelTreeNode) {
            // Only records implementing IAssignedCircuitTreeRecord count, and they are matched by
            // ordinal PanelID equality; no matches give 0.
            return this.PanelTreeRecords.OfType<IAssignedCircuitTreeRecord>().Where(pnl => pnl.PanelID == panelTreeNode.PanelID).Sum(bkr => bkr.OpLoad);
        }

        public virtual double CalculatePanelBreakerAmps(IPanelTreeRecord panelTreeNode) {
            // Same filter as CalculatePanelBreakerSize, but sums OpAmps; the breaker validation
            // compares against this total.
            return this.PanelTreeRecords.OfType<IAssignedCircuitTreeRecord>().Where(pnl => pnl.PanelID == panelTreeNode.PanelID).Sum(bkr => bkr.OpAmps);
        }
    }

}
