/*
 * Copies a default tag field's ID and name, plus its four change-tracking flags, from the domain
 * interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DefaultTagFieldMapper : DefaultTagField
    {
        public DefaultTagFieldMapper()
        {
        }

        public DefaultTagFieldMapper(IDefaultTagField source)
        {
            // A null source returns at once.
            if (source == null) return;
            DefaultTagFieldID = source.DefaultTagFieldID;
            DefaultTagFieldName = source.DefaultTagFieldName;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
