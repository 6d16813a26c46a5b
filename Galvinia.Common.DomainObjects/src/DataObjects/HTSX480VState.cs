/*
 * Routes a state change at 480 V to the 480 V state for the controller's agency. ATEX and NEC get
 * their own states, and any other agency, such as CEC, maps into this general state.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSX480VState : HTSXState, ITemperatureControlState
    {
        public HTSX480VState(TemperatureController controller) :
            base(controller)
        {

        }

        public override ITemperatureControlState ChangeFrom(ITemperatureControlState tempControlState)
        {
            // Agency names compare case-insensitively, so "nec" also matches.
            if (String.Compare(_controller.Agency, "ATEX", true) == 0)
                return _controller.HTSX480VATEXState.MapFrom(tempControlState);
            else if (String.Compare(_controller.Agency, "NEC", true) == 0)
                return _controller.Htsx480VNECState.MapFrom(tempControlState);

            return base.MapFrom(tempControlState);
        }
    }
}
