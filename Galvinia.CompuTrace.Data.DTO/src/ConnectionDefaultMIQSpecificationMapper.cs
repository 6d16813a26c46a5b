/*
 * Builds a data-layer ConnectionDefaultMIQSpecification link from its interface form by assigning
 * the connection and specification keys and the change flags. The linked DefaultMIQSpecification
 * is mapped by its own mapper.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionDefaultMIQSpecificationMapper : ConnectionDefaultMIQSpecification
    {
        public ConnectionDefaultMIQSpecificationMapper()
        {
        }

        public ConnectionDefaultMIQSpecificationMapper(IConnectionDefaultMIQSpecification source)
        {
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ConnectionID = source.ConnectionID;
            DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // The one related specification is placed in the DefaultMIQSpecifications list, and
            // null is handed over when the source lacks one.
            AddToList(source?.DefaultMIQSpecification == null ? null : new DefaultMIQSpecificationMapper(source?.DefaultMIQSpecification), DefaultMIQSpecifications);
        }
    }
}
