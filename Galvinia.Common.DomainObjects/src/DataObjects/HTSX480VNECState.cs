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
        /// Once mapped, a Class I Division 1 state is handed on to the 480 V Class I Division 1
        /// state, which is returned in place of this one.
        /// </summary>
        public override ITemperatureControlState MapFrom(ITemperatureControlState tempControlState)
        {
            base.MapFrom(tempControlState);

            if (String.Compare(Class, "ClassI", true) == 0 && String.Compare(Division, "Division1", true) == 0)
                return _controller.Htsx480VNECClassIDiv1State.MapFrom(this);

            return this;
        }
    }
}
