using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSX480VNECState : HTSXState, ITemperatureControlState
    {
        public HTSX480VNECState(TemperatureController controller) :
            base(controller)
        {

        }

        /// <summary>
        /// Once mapped, a Class I Division 1 state switches the controller to the low-voltage Class
        /// I Division 1 state.
        /// </summary>
        public override ITemperatureControlState MapFrom(ITemperatureControlState tempControlState)
        {
            base.MapFrom(tempControlState);

            if (String.Compare(Class, "ClassI", true) == 0 && String.Compare(Division, "Division1", true) == 0)
                _controller.ChangeState(_controller.HtsxNECClassIDiv1State.MapFrom(this));

            return this;
        }
    }
}
