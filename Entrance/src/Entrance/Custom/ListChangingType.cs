namespace Entrance.Custom
{
    /// <summary>
    /// Used to specify the change type the list modification is for (e.g. ListChanging class or event arguments).
    /// </summary>
    public enum ListChangingType
    {
        /// <summary>
        /// The members have implicit values in declaration order, so reordering them changes any
        /// stored or converted numbers.
        /// </summary>
        ItemDeleting,
        ItemAdding,

        // Names the callers' switches use; BetterBindingList raises one event per change, before
        // the list itself changes.
        BeforeRemove = ItemDeleting,
        Remove = ItemDeleting,
        BeforeAdd = ItemAdding,
        Add = ItemAdding,
        AfterInsert = ItemAdding
    }
}
