namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Galvinia Entity Framework Constants
    /// </summary>
    public enum ObsoletePropertyMembers
    {
        /// <summary>
        /// Property members that are obsolete and should no longer be used.
        /// </summary>
        FlangeThickness
    }
}
