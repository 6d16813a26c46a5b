/*
 * Copies a pipe type ownership record, with its user, server and client revisions, hash and
 * change-tracking flags, from the interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PipeTypeOwnerMapper : PipeTypeOwner
    {
        public PipeTypeOwnerMapper()  { }
        public PipeTypeOwnerMapper(IPipeTypeOwner source)
        {
            if (source == null) return;

            // The base AddTypeIDValue receives the source before any field is copied.
            AddTypeIDValue(source);
            PipeTypeID = source.PipeTypeID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            // A null HashValue stays null here instead of failing on ToArray.
            HashValue = source?.HashValue?.ToArray();            
            ClientRevision = source.ClientRevision;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
     }
}
