/*
 * Builds a data-layer ConnectionDefaultComponent link from its interface form by assigning the
 * connection and default-component keys and the change flags. It then maps the linked
 * DefaultComponent through DefaultComponentMapper.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionDefaultComponentMapper : ConnectionDefaultComponent
    {
        public ConnectionDefaultComponentMapper()
        {
        }

        public ConnectionDefaultComponentMapper(IConnectionDefaultComponent source)
        {
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ConnectionID = source.ConnectionID;
            DefaultComponentID = source.DefaultComponentID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // The single linked component goes into the DefaultComponents list, and null is passed
            // when the source has none.
            AddToList(source?.DefaultComponent == null ? null : new DefaultComponentMapper(source?.DefaultComponent), DefaultComponents);
        }
    }
}
