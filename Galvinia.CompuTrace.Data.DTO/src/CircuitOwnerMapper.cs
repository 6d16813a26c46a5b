/*
 * Maps a domain circuit owner onto its API transfer object, carrying the circuit and user keys,
 * server and client revision data, the conflict flag and the change-tracking flags; a null source
 * leaves defaults.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitOwnerMapper : CircuitOwner
    {
        public CircuitOwnerMapper() : base()
        {

        }

        public CircuitOwnerMapper(ICircuitOwner source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // ToArray builds a new array, so the DTO holds its own copy of the hash bytes; a null
            // hash stays null.
            this.HashValue = source?.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
