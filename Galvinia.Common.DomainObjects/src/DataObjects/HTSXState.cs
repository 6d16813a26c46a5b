/*
 * Base state for HTSX cable in the temperature controller's states. It stores voltage as a range
 * code. It reacts to area category, class, division and cable type changes by choosing an agency-
 * and voltage-specific state and handing it to the controller. It looks up temperature limits in
 * the controller's limit rows. The other HTSX states override the change methods to refine these
 * transitions, while the Voltage setter and ApplyLimits are inherited by them.
 */
using System;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSXState : TemperatureControlState, ITemperatureControlState
    {
        /// <summary>
        /// Range codes are stored in Voltage and matched against each limit row's MaxVoltage.
        /// </summary>
        public const int RANGE_120V = 120;
        public const int RANGE_240V = 240;
        public const int RANGE_480V = 480;

        /// <summary>
        /// These are inclusive bounds for each range and, as public fields, can differ per
        /// instance. Values between 280 and 357, and any value outside 80 to 480, map to -1.
        /// </summary>
        public double min120V = 80;
        public double max120V = 150;
        public double min240V = 150;
        public double max240V = 280;
        public double min480V = 357;
        public double max480V = 480;


        public HTSXState(TemperatureController controller) :
            base(controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Null gives 0. Cases are tested in order, so 150, which lies in two ranges, gives 120.
        /// Examples: 208 gives 240, 480 gives 480, 300 gives -1, 50 gives -1. Each code maps to
        /// itself (120, 240, 480, -1), so reassigning a stored Voltage keeps it unchanged.
        /// </summary>
        protected virtual int GetVoltageRange(double? voltage)
        {
            if (!voltage.HasValue)
                return 0;

            int rangeValue = 0;
            switch (voltage.Value)
            {
                case var testRange when (min120V <= voltage && voltage <= max120V):
                    rangeValue = RANGE_120V;
                    break;
                case var testRange2 when min240V <= voltage && voltage <= max240V:
                    rangeValue = RANGE_240V;
                    break;
                case var testRange2 when min480V <= voltage && voltage <= max480V:
                    rangeValue = RANGE_480V;
                    break;
                default:
                    rangeValue = -1;
                    break;
            }

            return rangeValue;
        }

        public override int Voltage
        {
            get
            {
                return base.Voltage;
            }

            set
            {
                // Every assignment, including those in the subclasses' ChangeVoltage, stores the
                // range code rather than the raw value. As a result, Voltage >= RANGE_480V
                // elsewhere holds only for the top range.
                base.Voltage = GetVoltageRange(value);
            }
        }

        public override void ChangeAreaCategory(string name)
        {
            base.ChangeAreaCategory(name);

            // "Ordinary" in any letter case clears class, division and zone; other categories keep
            // them.
            if (String.Compare(name, "Ordinary", true) == 0)
            {
                this.Class = null;
                this.Division = null;
                this.Zone = null;
            }
        }

        public override void ChangeClass(string name)
        {
            // Null or empty becomes "", and spaces are removed, so "Class I" becomes "ClassI".
            if (string.IsNullOrEmpty(name))
                name = "";

            var agency = this._controller.Agency;

            Class = name.Replace(" ", "");

            // Class I Division 1 at 480 V sends NEC to the invalid state and CEC to the general
            // 480 V state, while other agencies stay. The NEC check below needs voltage under 480,
            // so at most one of the two blocks changes state.
            if ((String.Compare(Class, "ClassI", true) == 0) &&
                (String.Compare(Division, "Division1", true) == 0) &&
                (Voltage >= RANGE_480V))
            {
                if (String.Compare(agency, "NEC", true) == 0)
                    _controller.ChangeState(_controller.InvalidHtsxState.MapFrom(this));
                else if (String.Compare(agency, "CEC", true) == 0)
                    _controller.ChangeState(_controller.Htsx480VState.MapFrom(this));
            }

            if (String.Compare(agency, "NEC", true) == 0 &&
                 String.Compare(Class, "ClassI", true) == 0 &&
                 String.Compare(Division, "Division1", true) == 0 &&
                 Voltage < RANGE_480V)
            {
                // NEC Class I Division 1 below 480 V moves to the NEC Class I Division 1 state
                // through its MapFrom.
                _controller.ChangeState(_controller.HtsxNECClassIDiv1State.MapFrom(this));
            }
        }

        public override void ChangeDivision(string name)
        {
            var agency = this._controller.Agency;

            // name must not be null, because Replace is called on it directly.
            Division = name.Replace(" ", "");

            if (String.Compare(agency, "NEC", true) == 0)
            {
                if (Voltage >= RANGE_480V)
                {
                    if ((String.Compare(Class, "ClassI", true) == 0) &&
                         (String.Compare(Division, "Division1", true) == 0))
                    {
                        _controller.ChangeState(_controller.InvalidHtsxState.MapFrom(this));
                    }
                }
                else if (String.Compare(Class, "ClassI", true) == 0 &&
                         String.Compare(Division, "Division1", true) == 0)
                {
                    // Before switching, the Class I Division 1 state receives this state's
                    // voltage, and its ChangeVoltage re-applies limits below 480 V. It also
                    // receives a flag that is true when SensingType is "Off". Then MapFrom
                    // supplies the state the controller switches to.
                    _controller.HtsxNECClassIDiv1State.ChangeVoltage(Voltage);
                    _controller.HtsxNECClassIDiv1State.ChangeSensingType(String.Compare(SensingType, "Off", true) == 0);
                    _controller.ChangeState(_controller.HtsxNECClassIDiv1State.MapFrom(this));
                }
            }

            // CEC at 480 V with Class I Division 1 goes to the general 480 V state, matching
            // ChangeClass.
            if (String.Compare(agency, "CEC", true) == 0 &&
                Voltage >= RANGE_480V &&
                String.Compare(Class, "ClassI", true) == 0 &&
                String.Compare(Division, "Division1", true) == 0)
            {
                _controller.ChangeState(_controller.Htsx480VState.MapFrom(this));
            }
        }

        public override void ChangeCableType(string cable)
        {
            // cable must not be null, since ToLower and ToUpper are called on it.
            this.CableType = cable;

            // "n/a" resets the controller to the base state; any other value than HTSX
            // goes to the invalid state.
            if (cable.ToLower().Equals("n/a"))
            {
                _controller.ChangeState(_controller.HtsxState.MapFrom(this));
                return;
            }

            if (!cable.ToUpper().Equals("HTSX"))
            {
                // The message is set on the invalid state before switching, so it carries the
                // rejected value, e.g. "Invalid Cable type: XYZ". That state is not mapped from
                // this one.
                _controller.InvalidHtsxState.MessageText = "Invalid Cable type: " + cable;
                _controller.ChangeState(_controller.InvalidHtsxState);
            }
            else
            {
                // "HTSX" in any letter case resolves to the agency- and voltage-specific state.
                _controller.ChangeState(GetHtsxState());
            }
        }

        /// <summary>
        /// Below 480, including codes -1 and 0, ATEX and NEC delegate to their state's ChangeFrom,
        /// which may step further (NEC to Class I Division 1); any other agency keeps this state.
        /// At 480, NEC picks the 480 V Class I Division 1 or 480 V NEC state. Other agencies go
        /// through the 480 V state's ChangeFrom, which sends ATEX to the 480 V ATEX state and
        /// anything else to a plain mapping.
        /// </summary>
        protected virtual ITemperatureControlState GetHtsxState()
        {
            ITemperatureControlState controlState = null;

            if (Voltage < RANGE_480V)
            {
                if (String.Compare(_controller.Agency, "ATEX", true) == 0)
                    return _controller.HTSXATEXState.ChangeFrom(this);
                else if (String.Compare(_controller.Agency, "NEC", true) == 0)
                    return _controller.HtsxNECState.ChangeFrom(this);

                return this;
            }
            else
            {
                if (String.Compare(_controller.Agency, "NEC", true) == 0)
                {
                    if (String.Compare(Class, "ClassI", true) == 0 && String.Compare(Division, "Division1", true) == 0)
                    {
                        controlState = _controller.Htsx480VNECClassIDiv1State.MapFrom(this);
                    }
                    else
                    {
                        controlState = _controller.Htsx480VNECState.MapFrom(this);
                    }
                }
                else
                    return _controller.Htsx480VState.ChangeFrom(this);
            }

            // Only reached from the NEC branch at 480 V, where controlState has been assigned.
            return controlState;
        }

        public override void ApplyLimits()
        {
            // All keys are compared with case-sensitive ==. A row's null Class, Division or Zone
            // matches either null or "" on the state, so the "" from ChangeClass still finds rows
            // stored with null. MaxVoltage is compared with the range code, and PowerMode with
            // SensingType. The Where is deferred and runs again for each FirstOrDefault below.
            var limits = _controller.Limits.Where(l =>
                                (l.Class == this.Class || (l.Class == null && this.Class == "")) &&
                                (l.Division == this.Division || (l.Division == null && this.Division == "")) &&
                                (l.Zone == this.Zone || (l.Zone == null && this.Zone == "")) &&
                                (l.AreaCategory == this.AreaCategory) &&
                                (l.MaxVoltage == this.Voltage) &&
                                (l.PowerMode == this.SensingType) &&
                                (l.AreaClassificationTypeName == this._controller.AreaClassification) &&
                                (l.Area == this._controller.Agency));

            // The row in the controller's unit system sets this state's limits, and null values
            // become 0. With no matching row, the previous values stay.
            var metricLimit = limits.FirstOrDefault(l => l.UnitType == _controller.MeasurementType);

            if (metricLimit != null)
            {
                MaintenanceTemp = metricLimit.MaintenanceTemperature ?? 0;
                MaxExposureTemp = metricLimit.MaxExposure ?? 0;
                MaxIntermittentExposureTemp = metricLimit.IntermittentExposure ?? 0;
            }

            // ImperialLimits always ends non-null: this state itself when the controller is
            // Imperial, otherwise a separate HTSXState.
            ImperialLimits = null;

            if (_controller.MeasurementType == "Imperial")
            {
                ImperialLimits = this;
                return;
            }

            var imperialLimit = limits.FirstOrDefault(l => l.UnitType == "Imperial");
            // When no Imperial row exists, this new state is still assigned, but none of the
            // temperature values are copied into it.
            var imperialLimits = new HTSXState(_controller);

            if (imperialLimit != null)
            {
                imperialLimits.MeasurementType = imperialLimit.UnitType;
                imperialLimits.MaintenanceTemp = imperialLimit.MaintenanceTemperature ?? 0;
                imperialLimits.MaxExposureTemp = imperialLimit.MaxExposure ?? 0;
                imperialLimits.MaxIntermittentExposureTemp = imperialLimit.IntermittentExposure ?? 0;
            }

            ImperialLimits = imperialLimits;
        }

    }
}
