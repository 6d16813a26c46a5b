/*
 * Error state whose message starts as "Invalid" and whose ApplyLimits leaves every temperature
 * limit untouched.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class InvalidTemperatureControlState : TemperatureControlState, ITemperatureControlState
    {
        public InvalidTemperatureControlState(TemperatureController controller) :
            base(controller)
        {
            MessageText = "Invalid";
        }

        public override void ApplyLimits()
        {
            //
            //  Do nothing -> No limits for a non-htsx cable
            
            return;
           
        }
    }
}
