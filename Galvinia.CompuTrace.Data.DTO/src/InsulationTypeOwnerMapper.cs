/*
 * Copies a domain insulation-type owner into its API transfer object: insulation type and user
 * keys, server and client revision data and change-tracking flags. InsulationTypeMapper uses it
 * for the owner record.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationTypeOwnerMapper : InsulationTypeOwner
    {
        public InsulationTypeOwnerMapper() : base()
        {

        }

        public InsulationTypeOwnerMapper(IInsulationTypeOwner source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // ToArray copies the hash into a new array, leaving null when there is no hash.
            this.HashValue = source?.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
