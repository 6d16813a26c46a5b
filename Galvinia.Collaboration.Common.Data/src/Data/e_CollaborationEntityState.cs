/*
 * Lifecycle states of a collaboration entity; Undefined is the zero default.
 */
namespace Galvinia.Collaboration.Common.Data
{
    public enum e_CollaborationEntityState
    {
        Undefined,
        Nonexistent,
        Created,
        Modified,
        Unmodified,
        Deleted,
    }
}
