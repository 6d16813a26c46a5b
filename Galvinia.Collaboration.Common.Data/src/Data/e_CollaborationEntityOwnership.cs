/*
 * Marks a collaboration entity as owned or not owned; Undefined is zero.
 */
namespace Galvinia.Collaboration.Common.Data
{
    public enum e_CollaborationEntityOwnership
    {
        Undefined,
        Owned,
        NotOwned,
    }
}
