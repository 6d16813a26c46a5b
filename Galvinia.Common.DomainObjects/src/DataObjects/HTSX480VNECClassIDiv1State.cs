/*
 * Marks 480 V NEC Class I Division 1 and keeps only the base HTSX state's behavior.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HTSX480VNECClassIDiv1State : HTSXState, ITemperatureControlState
    {
        public HTSX480VNECClassIDiv1State(TemperatureController controller) :
            base(controller)
        {
        }
    }
}
