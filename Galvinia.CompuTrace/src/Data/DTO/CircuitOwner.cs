using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A user's ownership and sync revision of one circuit.
    /// </summary>
    public class CircuitOwner : DomainKeyEntity, ICircuitOwner, INullableGuid
    {
        [Required]
        public virtual Guid CircuitID { get; set; }
        [Required]
        public virtual Guid UserID { get; set; }
        public virtual Guid? ServerRevision { get; set; }
        public virtual DateTime? ServerRevisionDate { get; set; }
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }
        public virtual Guid? ClientRevision { get; set; }
        public virtual Boolean? IsConflict { get; set; }
        public virtual User User { get; set; }

        public CircuitOwner() { }

        public CircuitOwner(ICircuitOwner source)
        {
            if (source == null) return;
            CircuitID = source.CircuitID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            IsConflict = source.IsConflict;
            User = source.User;
        }
    }
}
