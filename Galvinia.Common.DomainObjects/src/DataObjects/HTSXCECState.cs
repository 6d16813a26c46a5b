/*
 * Stores each voltage change for the CEC state as a range code, and once it reaches the 480 range
 * switches the controller to the 480 V state for its agency.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSXCECState : HTSXState, ITemperatureControlState
    {
        public HTSXCECState(TemperatureController controller) :
            base(controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// At 480 V each agency's state takes this state's values through MapFrom.
        /// </summary>
        public override void ChangeVoltage(int voltage)
        {
            // The Voltage setter stores a range code, so 400 V becomes 480 while 300 V becomes -1
            // and causes no switch.
            this.Voltage = voltage;

            if (voltage >= RANGE_480V)
            {
                // CEC and any agency other than NEC or ATEX fall through to the general 480 V
                // state.
                if (String.Compare(_controller.Agency, "NEC", true) == 0)
                    _controller.ChangeState(_controller.Htsx480VNECState.MapFrom(this));
                else if (String.Compare(_controller.Agency, "ATEX", true) == 0)
                    _controller.ChangeState(_controller.HTSX480VATEXState.MapFrom(this));
                else
                    _controller.ChangeState(_controller.Htsx480VState.MapFrom(this));
            }
        }
    }
}
