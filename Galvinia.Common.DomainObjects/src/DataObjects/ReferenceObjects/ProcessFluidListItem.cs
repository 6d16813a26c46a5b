/*
 * List item for process fluids, adding nothing to the base members.
 */
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects
{
    public class ProcessFluidListItem : AUDEListItem
    {
    }
}
