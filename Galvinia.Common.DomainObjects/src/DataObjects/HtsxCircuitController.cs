/*
 * Implements a state pattern for temperature-control settings. TemperatureController builds one
 * instance of each state type at construction, each holding a reference back to the controller,
 * and starts in the HTSX state. Callers change settings through the controller, which forwards
 * each call to the current state and then calls ApplyLimits on whichever state is current
 * afterwards. A state may replace the controller's current state during such a call, as when
 * class, division and voltage form a Class I Division 1 combination or the cable type is set to
 * HTSX. MapFrom carries settings from one state into another when the controller switches between
 * them.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.DTO;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Holds the current state and the fixed set of state objects it can switch to; the states
    /// reach each other only through the public getters below.
    /// </summary>
    public class TemperatureController
    {
        /// <summary>
        /// Current state. Every Change method reads this field again after delegating, so a state
        /// switch made during the call is picked up before ApplyLimits runs.
        /// </summary>
        private ITemperatureControlState controllerState;
        private ITemperatureControlState _htsxState;
        private ITemperatureControlState _htsx480VState;
        private ITemperatureControlState _htsx480VNECState;
        private ITemperatureControlState _htsx480VNECClassIDiv1State;
        private ITemperatureControlState _invalidHtsxState;
        private ITemperatureControlState _htsxNECClassIDiv1State;
        private ITemperatureControlState _htsxNECState;
        private ITemperatureControlState _htsxATEXState;
        private ITemperatureControlState _htsx480VATEXState;
        /// <summary>
        /// Starts as an empty list, so Limits is never null before AssignLimits is called.
        /// </summary>
        private IEnumerable<HtsxTemperatureControl> _limits = new List<HtsxTemperatureControl>();

        public ITemperatureControlState HtsxState { get { return _htsxState; } }
        public ITemperatureControlState Htsx480VState { get { return _htsx480VState; } }
        public ITemperatureControlState Htsx480VNECState { get { return _htsx480VNECState; } }
        public ITemperatureControlState Htsx480VNECClassIDiv1State { get { return _htsx480VNECClassIDiv1State; } }
        public ITemperatureControlState InvalidHtsxState { get { return _invalidHtsxState; } }
        public ITemperatureControlState HtsxNECClassIDiv1State { get { return _htsxNECClassIDiv1State; } }
        public ITemperatureControlState HtsxNECState { get { return _htsxNECState; } }
        public ITemperatureControlState HTSXATEXState { get { return _htsxATEXState; } }
        public ITemperatureControlState HTSX480VATEXState { get { return _htsx480VATEXState; } }
        public IEnumerable<HtsxTemperatureControl> Limits { get { return _limits; } }
        public string MeasurementType { get; set; }
        public string Agency { get; set; }
        public string AreaClassification { get; set; }
        public string AreaCategory { get; set; }
        public int MaintenanceTemp { get; set; } = 40;
        public int MaxProcessTemperature { get; set; } = 35;
        public int MaxUpsetProcessTemp { get; set; } = 35;

        /// <summary>
        /// All state objects are created once here and reused. Switching reassigns controllerState
        /// rather than creating new objects, so each state keeps its own field values between
        /// switches.
        /// </summary>
        public TemperatureController()
        {
            _htsxState = new HTSXState(this);
            _htsx480VState = new HTSX480VState(this);
            _htsxNECState = new HTSXNECState(this);
            _htsx480VNECState = new HTSX480VNECState(this);
            _htsxATEXState = new HTSXATEXState(this);
            _htsx480VATEXState = new HTSX480VATEXState(this);
            _htsx480VNECClassIDiv1State = new HTSX480VNECClassIDiv1State(this);
            _invalidHtsxState = new InvalidTemperatureControlState(this);
            _htsxNECClassIDiv1State = new HTSXNECClassIDiv1State(this);
            // Assigned directly rather than through ChangeState, so ApplyLimits does not run at
            // construction.
            controllerState = _htsxState;
        }

        public TemperatureController(TemperatureControlState.StateParams defaultState) : this()
        {
            controllerState = _htsxState;
        }

        /// <summary>
        /// ToList copies the sequence, so later changes to the caller's collection are not seen; a
        /// null argument makes ToList throw ArgumentNullException. Returns the controller so calls
        /// can be chained.
        /// </summary>
        public TemperatureController AssignLimits(IEnumerable<HtsxTemperatureControl> htsxTemperatureLimits)
        {
            _limits = htsxTemperatureLimits.ToList();
            return this;
        }

        public ITemperatureControlState CurrentState
        {
            get { return controllerState; }
        }

        public ITemperatureControlState ImperialState
        {
            get { return controllerState; }
        }

        /// <summary>
        /// Installs the given state as it is, without copying fields from the previous one, then
        /// applies that state's limits. To carry settings over, pass the result of MapFrom, as
        /// GetHtsxState does.
        /// </summary>
        public void ChangeState(ITemperatureControlState controlState)
        {
            controllerState = controlState;
            controllerState.ApplyLimits();
        }

        /// <summary>
        /// Same pattern as the Change methods below: delegate to the current state, then apply
        /// limits on the state that is current after the call. That may be a different object if
        /// the state switched, in which case ChangeState has already applied its limits once.
        /// </summary>
        public virtual void ChangeAreaCategory(string name)
        {
            controllerState.ChangeAreaCategory(name);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeAreaCategoryType(string name)
        {
            controllerState.ChangeAreaCategoryType(name);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeClass(string name)
        {
            controllerState.ChangeClass(name);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeDivision(string name)
        {
            controllerState.ChangeDivision(name);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeZone(string name)
        {
            controllerState.ChangeZone(name);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeSensingType(bool isControlled)
        {
            controllerState.ChangeSensingType(isControlled);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeVoltage(int voltage)
        {
            controllerState.ChangeVoltage(voltage);
            controllerState.ApplyLimits();
        }

        /// <summary>
        /// Unlike the other Change methods, no ApplyLimits follows here; limits are applied only
        /// when the state switches to the HTSX state through ChangeState.
        /// </summary>
        public virtual void ChangeCableType(string cable)
        {
            controllerState.ChangeCableType(cable);
        }

        public virtual void ChangeMaintenanceTemp(int temperature)
        {
            controllerState.ChangeMaintenanceTemp(temperature);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeMaxProcessTemp(int temperature)
        {
            controllerState.ChangeMaxProcessTemp(temperature);
            controllerState.ApplyLimits();
        }

        public virtual void ChangeMaxUpsetTemp(int temperature)
        {
            controllerState.ChangeMaxUpsetTemp(temperature);
            controllerState.ApplyLimits();
        }

        /// <summary>
        /// Picks the next state from the given state's voltage and the controller's Agency. For
        /// example, voltage 240 with Agency "atex" (matched ignoring case) maps the current
        /// settings into the ATEX state, and 240 with "NEC" maps them into the HTSX state. At 480
        /// or more it goes to the 480 V state through ChangeFrom, which in this base class returns
        /// the target without copying settings.
        /// </summary>
        protected virtual void GetHtsxState(TemperatureControlState temperatureControl)
        {
            if (temperatureControl.Voltage < 480)
            {
                if (string.Compare(Agency, "ATEX", true) == 0)
                    ChangeState(HTSXATEXState.MapFrom(controllerState));
                else
                    ChangeState(HtsxState.MapFrom(controllerState));
            }
            else
            {
                ChangeState(Htsx480VState.ChangeFrom(controllerState));
            }
        }
    }

    /// <summary>
    /// Base state holding the settings every state shares. Its Change methods only store values,
    /// except ChangeCableType, ChangeClass and ChangeDivision, which may switch the controller's
    /// state.
    /// </summary>
    public class TemperatureControlState : ITemperatureControlState
    {
        protected TemperatureController _controller;

        /// <summary>
        /// The constructor body runs after the property initializers, so a null Class or Division
        /// in defaultState overwrites their empty-string defaults with null. TemperatureControlType
        /// must be non-null because Equals is called on it.
        /// </summary>
        public TemperatureControlState(TemperatureController controller, StateParams defaultState)
        {
            Agency = defaultState.Agency;
            MeasurementType = defaultState.MeasurementType;
            ClassificationType = defaultState.ClassificationType;
            AreaCategory = defaultState.AreaCategory;
            AreaCategoryType = defaultState.AreaCategoryType;
            CableType = defaultState.CableType;
            TemperatureControlType = defaultState.TemperatureControlType;
            // Case-sensitive match: only exactly "Controlled" yields "Off", and any other value
            // yields "On". The default StateParams gives "Off".
            SensingType = defaultState.TemperatureControlType.Equals("Controlled") ?
                "Off" : "On";
            Class = defaultState.Class;
            Division = defaultState.Division;
            Voltage = defaultState.Voltage;
            MaintenanceTemp = defaultState.MaintenanceTemp;
            MaxExposureTemp = defaultState.MaxProcessTemp;
            MaxIntermittentExposureTemp = defaultState.MaxUpsetTemp;
            _controller = controller;
        }

        public TemperatureControlState(TemperatureController controller) : this(controller, new StateParams()) { }

        public int MaintenanceTemp { get; set; }
        public virtual int MaxExposureTemp { get; set; }
        public virtual int MaxIntermittentExposureTemp { get; set; }
        public virtual string MessageText { get; set; }
        public virtual int Voltage { get; set; }
        public string Class { get; set; } = string.Empty;
        public string Division { get; set; } = string.Empty;
        public string Zone { get; set; } = string.Empty;
        protected string SensingType { get; set; } = string.Empty;
        public ITemperatureControlState ImperialLimits { get; set; }
        public string Agency { get; set; }
        public string MeasurementType { get; set; }
        protected string ClassificationType { get; set; }
        protected string CableType { get; set; }
        protected string TemperatureControlType { get; set; }
        protected string AreaCategoryType { get; set; }
        protected string AreaCategory { get; set; }

        public virtual void ChangeAreaCategory(string name)
        {
            AreaCategory = name;
        }

        /// <summary>
        /// Copies settings only when the source is a TemperatureControlState; otherwise this state
        /// is returned unchanged. Temperatures, AreaCategoryType and MessageText are never copied,
        /// so the target keeps its own values.
        /// </summary>
        public virtual ITemperatureControlState MapFrom(ITemperatureControlState tempControlState)
        {
            var state = tempControlState as TemperatureControlState;
            if (state != null)
            {
                AreaCategory = state.AreaCategory;
                Agency = state.Agency;
                CableType = state.CableType;
                Class = state.Class;
                ClassificationType = state.ClassificationType;
                Division = state.Division;
                Voltage = state.Voltage;
                TemperatureControlType = state.TemperatureControlType;
                SensingType = state.SensingType;
                Zone = state.Zone;
                // Measurement type comes from the controller, not from the source state.
                MeasurementType = _controller.MeasurementType;
            }
            return this;
        }
        public virtual void ChangeAreaCategoryType(string name)
        {
            AreaCategoryType = name;
        }

        public virtual void ChangeSensingType(bool isControlled)
        {
            // Same inverted mapping as the constructor: controlled means "Off".
            SensingType = isControlled ?
                "Off" : "On";
        }

        public virtual void ChangeVoltage(int voltage)
        {
            Voltage = voltage;
        }

        public virtual void ChangeCableType(string cable)
        {
            CableType = cable;
            // ToUpper makes the match case-insensitive, so "htsx" also switches, while a null
            // cable throws. The cable type is stored on this state first, so unless this already
            // is the HTSX state, the newly installed state does not receive it.
            if (cable.ToUpper().Equals("HTSX"))
            {
                _controller.ChangeState(_controller.HtsxState);
            }
        }

        public virtual void ChangeMaintenanceTemp(int temperature)
        {
            MaintenanceTemp = temperature;
        }

        public virtual void ChangeMaxProcessTemp(int temperature)
        {
            MaxExposureTemp = temperature;
        }

        public virtual void ChangeMaxUpsetTemp(int temperature)
        {
            MaxIntermittentExposureTemp = temperature;
        }

        public virtual void ChangeClass(string name)
        {
            // Null becomes empty so that Replace can run. Spaces are removed so that "Class I"
            // matches "ClassI"; the comparison ignores case.
            if (string.IsNullOrEmpty(name)) { name = ""; }
            Class = name.Replace(" ", "");
            if ((string.Compare(Class, "ClassI", true) == 0)
                && (string.Compare(Division, "Division1", true) == 0)
                && (Voltage >= 480))
            {
                _controller.ChangeState(_controller.InvalidHtsxState);
            }
            if ((string.Compare(Class, "ClassI", true) == 0)
                && (string.Compare(Division, "Division1", true) == 0)
                && (Voltage < 480))
            {
                _controller.ChangeState(_controller.HtsxNECClassIDiv1State);
            }
        }

        public virtual void ChangeDivision(string name)
        {
            // Applies the same normalization and checks as ChangeClass, so the switch happens
            // whichever of Class or Division is set last; "Division 1" becomes "Division1".
            if (string.IsNullOrEmpty(name)) { name = ""; }
            Division = name.Replace(" ", "");
            if ((string.Compare(Class, "ClassI", true) == 0)
                && (string.Compare(Division, "Division1", true) == 0)
                && (Voltage >= 480))
            {
                _controller.ChangeState(_controller.InvalidHtsxState);
            }
            if ((string.Compare(Class, "ClassI", true) == 0)
                && (string.Compare(Division, "Division1", true) == 0)
                && (Voltage < 480))
            {
                _controller.ChangeState(_controller.HtsxNECClassIDiv1State);
            }
        }

        public virtual void ChangeZone(string name)
        {
            Zone = name;
        }

        /// <summary>
        /// Does nothing here. It is virtual so a derived state can compute its limits; the
        /// controller calls it after most changes.
        /// </summary>
        public virtual void ApplyLimits() { }

        /// <summary>
        /// Returns this state without copying anything from the argument.
        /// </summary>
        public virtual ITemperatureControlState ChangeFrom(ITemperatureControlState tempControlState)
        {
            return this;
        }

        /// <summary>
        /// Defaults used by the single-argument constructor. Class and Division have no default and
        /// stay null, and Voltage 120 is below the 480 threshold used by the class and division
        /// checks.
        /// </summary>
        public class StateParams
        {
            public string Agency { get; set; } = "NEC";
            public string Class { get; set; }
            public string Division { get; set; }
            public string MeasurementType { get; set; } = "Imperial";
            public string ClassificationType { get; set; } = "Divisions";
            public string AreaCategory { get; set; } = "Ordinary";
            public string AreaCategoryType { get; set; } = "Division";
            public string CableType { get; set; } = "HTSX";
            public string TemperatureControlType { get; set; } = "Controlled";
            public int Voltage { get; set; } = 120;
            public int MaintenanceTemp { get; set; } = 302;
            public int MaxProcessTemp { get; set; } = 302;
            public int MaxUpsetTemp { get; set; } = 482;
        }
    }
}
