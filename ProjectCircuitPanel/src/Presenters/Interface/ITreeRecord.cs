/*
 * Base contract for tree rows: a string ID and the ID of its parent.
 */
namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface ITreeRecord
    {
        string ID { get; set; }
        string ParentID { get; set; }
    }
}
