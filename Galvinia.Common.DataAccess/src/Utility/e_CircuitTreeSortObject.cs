/*
 * Fields by which entries in a circuit tree can be sorted.
 */
namespace Galvinia.Common.DataAccess.Utility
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
        Order
    }
}
