/*
 * NEC state for HTSX cable below 480 V. Reaching the top voltage range hands the controller the
 * 480 V state for the current agency. ChangeFrom maps another state in, then steps to the Class I
 * Division 1 state below 480 V or to the 480 V NEC state at 480 V, in both cases only under NEC.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSXNECState : HTSXState, ITemperatureControlState
    {
        public HTSXNECState(TemperatureController controller) :
            base(controller)
        {
            _controller = controller;
        }

        public override void ChangeVoltage(int voltage)
        {
            this.Voltage = voltage;

            // Tests the argument as passed. Below the threshold nothing else happens, so limits
            // are not recomputed here.
            if (voltage >= RANGE_480V)
            {
                if(String.Compare(_controller.Agency, "NEC", true) == 0)
                    _controller.ChangeState(_controller.Htsx480VNECState.MapFrom(this));
                else if (String.Compare(_controller.Agency, "ATEX", true) == 0)
                    _controller.ChangeState(_controller.HTSX480VATEXState.MapFrom(this));
                else
                    _controller.ChangeState(_controller.Htsx480VState.MapFrom(this));
            }
        }

        public override ITemperatureControlState ChangeFrom(ITemperatureControlState tempControlState)
        {
            this.MapFrom(tempControlState);

            if (Voltage < RANGE_480V)
            {
                if (String.Compare(_controller.Agency, "NEC", true) == 0 &&
                     String.Compare(Class, "ClassI", true) == 0 &&
                     String.Compare(Division, "Division1", true) == 0)
                {
                    return _controller.HtsxNECClassIDiv1State.MapFrom(this);
                }
            }
            else
            {
                if (String.Compare(_controller.Agency, "NEC", true) == 0)
                    return _controller.Htsx480VNECState.MapFrom(this);
            }
                        
            // Other agencies, and NEC below 480 V outside Class I Division 1, keep this state.
            return this;
        }
    }
}
