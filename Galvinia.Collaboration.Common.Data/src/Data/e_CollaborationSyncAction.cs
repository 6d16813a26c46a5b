/*
 * Sync actions for one entity: none, get, add, update or delete on either side, conflict, or no
 * sync.
 */
namespace Galvinia.Collaboration.Common.Data
{
    public enum e_CollaborationSyncAction
    {
        Undefined,
        None,
        GetFromServer,
        AddToServer,
        UpdateLocal,
        UpdateServer,
        DeleteLocal,
        DeleteServer,
        Conflict,
        NoSync,
    }
}
