/*
 * A distinct 480 V ATEX state object that inherits every ATEX state rule unchanged.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSX480VATEXState : HTSXATEXState, ITemperatureControlState
    {
        public HTSX480VATEXState(TemperatureController controller) :
            base(controller)
        {
        }
    }
}
