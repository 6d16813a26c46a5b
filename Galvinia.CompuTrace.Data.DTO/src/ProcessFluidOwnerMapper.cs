/*
 * Copies an IProcessFluidOwner domain object, with its revision data and hash, into a
 * ProcessFluidOwner data object; unlike the panel owner it carries no conflict flag.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ProcessFluidOwnerMapper : ProcessFluidOwner
    {
        public ProcessFluidOwnerMapper()
        {
        }

        public ProcessFluidOwnerMapper(Domain.Interface.IProcessFluidOwner source)
        {
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ProcessFluidID = source.ProcessFluidID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            // The hash is copied into a new array, so the two objects do not share it; a null hash
            // stays null.
            HashValue = source?.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
