namespace Galvinia.Common.DomainObjects.DataObjects
{
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

    public static class IOwnedEntityExtensions
    {
        /// <summary>
        /// A sync delete keeps the object and clears its owner's ClientRevision, so an entity whose
        /// owner has no client revision counts as deleted.
        /// </summary>
        public static bool IsDeleted(this IOwnedEntity entity)
        {
            return entity.Owner != null && !entity.Owner.ClientRevision.HasValue;
        }
    
        public static void UpdateClientRevision(this IOwnedEntity entity, System.Guid userId)
        {
            IOwner owner = entity.Owner ?? entity.NewOwner();
            owner.ClientRevision = System.Guid.NewGuid();
        }
    }
}
