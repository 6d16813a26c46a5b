/*
 * NEC state for Class I Division 1 below 480 V, preset to that class and division. A voltage
 * change recomputes limits below 480 V and otherwise moves to the 480 V Class I Division 1 state.
 * A class or division change either hands over the general NEC state or recomputes limits here.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSXNECClassIDiv1State : HTSXState, ITemperatureControlState
    {
        public HTSXNECClassIDiv1State(TemperatureController controller) :
            base(controller)
        {
            this.Class = "ClassI";
            this.Division = "Division1";
        }

        public override void ChangeVoltage(int voltage)
        {
            this.Voltage = voltage;

            // Tests the stored range code, so any input that maps to 480 (e.g. 470) moves to the
            // 480 V Class I Division 1 state.
            if (this.Voltage < RANGE_480V)
                ApplyLimits();
            else
                _controller.ChangeState(_controller.Htsx480VNECClassIDiv1State.MapFrom(this));
        }

        public override void ChangeClass(string name)
        {
            if (string.IsNullOrEmpty(name))
                name = "";

            Class = name.Replace(" ", "");

            if (String.Compare(Class, "ClassI", true) == 0 &&
                 String.Compare(Division, "Division1", true) == 0 &&
                 Voltage < RANGE_480V)
            {
                _controller.ChangeState(_controller.HtsxNECState);
            }
            else
                ApplyLimits();
        }

        /// <summary>
        /// Follows the same rule as ChangeClass; a null or empty name becomes "".
        /// </summary>
        public override void ChangeDivision(string name)
        {
            if (string.IsNullOrEmpty(name))
                name = "";
            Division = name.Replace(" ", "");

            if (String.Compare(Class, "ClassI", true) == 0 &&
                String.Compare(Division, "Division1", true) == 0 &&
                Voltage < RANGE_480V)
            {
                _controller.ChangeState(_controller.HtsxNECState);
            }
            else
                ApplyLimits();
        }

        /// <summary>
        /// Returns the 480 V Class I Division 1 state only when the stored voltage exceeds
        /// RANGE_480V under NEC with Class I Division 1; otherwise it returns this object.
        /// </summary>
        protected virtual ITemperatureControlState ChangeState(ITemperatureControlState tempControlState)
        {
            if (Voltage > RANGE_480V && (String.Compare(_controller.Agency, "NEC", true) == 0 &&
                 String.Compare(Class, "ClassI", true) == 0 &&
                 String.Compare(Division, "Division1", true) == 0))
            {
                return _controller.Htsx480VNECClassIDiv1State.MapFrom(this);
            }

            return this;
        }
    }
}
