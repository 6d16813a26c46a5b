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
        ItemAdding
    }
}
