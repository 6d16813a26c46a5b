/*
 * Sort keys for a circuit tree; IsConflict, QueueOrder and OwnerName are aliases sharing the
 * values of Conflict, Order and Owner.
 */
namespace Galvinia.Common.DomainObjects.DataObjectUtilities
{
    public enum e_CircuitTreeSortObject
    {
        Name,
        Owner,
        Drawing,
        Rev,
        Sheet,
        Sheets,
        Conflict,
        Order,
        IsConflict = Conflict,
        QueueOrder = Order,
        OwnerName = Owner
    }
}
