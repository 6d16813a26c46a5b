namespace System.Linq
{
    /// <summary>
    /// Used to specify the ordering direction.
    /// </summary>
    public enum OrderDirection
    {
        /// <summary>
        /// Ascending order.
        /// </summary>
        Ascending,
        /// <summary>
        /// Descending order.
        /// </summary>
        Descending
    }
}
