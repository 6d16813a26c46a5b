namespace Galvinia.Common.DataAccess
{
    using Galvinia.Common.DataAccess.Interfaces;

    public static class IOwnedEntityExtensions
    {
        /// <summary>
        /// A sync delete keeps the row and clears its owner's ClientRevision, so an entity whose
        /// owner has no client revision counts as deleted.
        /// </summary>
        public static bool IsDeleted(this IOwnedEntity entity)
        {
            return entity.Owner != null && !entity.Owner.ClientRevision.HasValue;
        }

        /// <summary>
        /// Gives the target an owner (a new one if it has none) holding the source owner's user and
        /// revisions. Nothing is copied when the source has no owner.
        /// </summary>
        public static void CopyOwner(IOwnedEntity source, IOwnedEntity target)
        {
            if (source.Owner == null)
                return;

            IOwner owner = target.Owner ?? target.NewOwner();
            owner.User = source.Owner.User;
            owner.ServerRevision = source.Owner.ServerRevision;
            owner.ServerRevisionDate = source.Owner.ServerRevisionDate;
            owner.ClientRevision = source.Owner.ClientRevision;
            owner.HashValue = source.Owner.HashValue;
        }
    }
}
