/*
 * A circuit entity that also names one primary parent circuit entity.
 */
namespace Galvinia.Common.DomainObjects.Interfaces
{
    public interface IMultiParentChildEntity : ICircuitEntity
    {
        ICircuitEntity PrimaryParent { get; }
    }
}
