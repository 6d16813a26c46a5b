/*
 * Records a user's ownership of an external load circuit together with sync bookkeeping: a server
 * revision and its date, a hash, a client revision and a conflict flag. The copy constructor
 * copies these from any IExternalLoadCircuitOwner and gives the hash its own array.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ExternalLoadCircuitOwner : DomainKeyEntity, IExternalLoadCircuitOwner, INullableGuid
    {
        public ExternalLoadCircuitOwner()
        {
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="source"></param>
        public ExternalLoadCircuitOwner(IExternalLoadCircuitOwner source)
        {
            if (source == null)
            {
                return;
            }

            // ExternalLoadCircuitOwnerID is not copied and stays Guid.Empty in the copy.
            this.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // ToArray gives the copy its own byte array, so changing bytes in one object does not
            // change the other; a null hash stays null.
            this.HashValue = source.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.User = source?.User;
        }

        public virtual Guid ExternalLoadCircuitOwnerID { get; set; }

        [Required]
        public virtual Guid ExternalLoadCircuitID { get; set; }

        [Required]
        public virtual Guid UserID { get; set; }

        public virtual Guid? ServerRevision { get; set; }

        public virtual DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// MaxLength on a byte array limits its length to 128 bytes.
        /// </summary>
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }

        public virtual Guid? ClientRevision { get; set; }

        public virtual bool? IsConflict { get; set; }

        public virtual User User { get; set; }
    }
}
