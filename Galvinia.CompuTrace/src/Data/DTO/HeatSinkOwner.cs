/*
 * Records a user's ownership of a heat sink with server and client revisions, a revision date and
 * a hash, but no conflict flag. The copy constructor copies these from any IHeatSinkOwner.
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
    public class HeatSinkOwner : DomainKeyEntity, IHeatSinkOwner, INullableGuid
    {
        public HeatSinkOwner()
        {
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="source"></param>
        public HeatSinkOwner(IHeatSinkOwner source)
        {
            if (source == null)
            {
                return;
            }

            // HeatSinkOwnerID is not copied, so a copy starts with Guid.Empty as its key.
            this.HeatSinkID = source.HeatSinkID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // The hash is copied into a new array, or left null when the source has none.
            this.HashValue = source.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.User = source?.User;
        }

        public virtual Guid HeatSinkOwnerID { get; set; }

        [Required]
        public virtual Guid HeatSinkID { get; set; }

        [Required]
        public virtual Guid UserID { get; set; }

        public virtual Guid? ServerRevision { get; set; }

        public virtual DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }

        public virtual Guid? ClientRevision { get; set; }

        public virtual User User { get; set; }
    }
}
