/*
 * ATEX state for HTSX cable below 480 V. Setting the zone only stores it. Reaching the top voltage
 * range hands the controller the 480 V ATEX state, or the general 480 V state if the controller's
 * agency is not ATEX.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSXATEXState : HTSXState, ITemperatureControlState
    {
        public HTSXATEXState(TemperatureController controller) :
            base(controller)
        {
            _controller = controller;
        }

        public override void ChangeZone(string name)
        {
            this.Zone = name;
        }

        public override void ChangeVoltage(int voltage)
        {
            this.Voltage = voltage;

            // Tests the argument as passed, not the range code that the Voltage setter stored.
            if(voltage >= RANGE_480V)
            {
                if(String.Compare(_controller.Agency, "ATEX", true) == 0)
                    _controller.ChangeState(_controller.HTSX480VATEXState.MapFrom(this));
                else 
                    _controller.ChangeState(_controller.Htsx480VState.MapFrom(this));
            }
        }

        /// <summary>
        /// After mapping the other state in, returns the 480 V ATEX state at 480 V under ATEX;
        /// otherwise returns this object.
        /// </summary>
        public override ITemperatureControlState ChangeFrom(ITemperatureControlState tempControlState)
        {
            MapFrom(tempControlState);
            if (Voltage >= RANGE_480V && String.Compare(_controller.Agency, "ATEX", true) == 0)
                return _controller.HTSX480VATEXState.MapFrom(this);

            return this;
        }
    }
}
