/*
 * Flags whether the current user owns the record that the UI shows.
 */
namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IUIAuthorize
    {
        bool IsCurrentUserOwner { get; set; }
    }
}
