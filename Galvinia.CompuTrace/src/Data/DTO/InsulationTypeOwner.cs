/*
 * Records a user's ownership of an insulation type with server and client revisions, a revision
 * date and a hash. The copy constructor copies these from any IInsulationTypeOwner.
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
    public class InsulationTypeOwner : DomainKeyEntity, IInsulationTypeOwner, INullableGuid
    {
        public InsulationTypeOwner()
        {
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="source"></param>
        public InsulationTypeOwner(IInsulationTypeOwner source)
        {
            if (source == null)
            {
                return;
            }

            // The owner key is taken only when source is a concrete InsulationTypeOwner or a
            // subclass; any other implementation gives Guid.Empty. For example, copying an
            // InsulationTypeOwner whose key is set keeps that key, while copying another
            // IInsulationTypeOwner type yields Guid.Empty.
            this.InsulationTypeOwnerID = (source as InsulationTypeOwner)?.InsulationTypeOwnerID ?? Guid.Empty;
            this.InsulationTypeID = source.InsulationTypeID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // The hash gets a new array, so the copy does not share bytes with the source.
            this.HashValue = source.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.User = source?.User;
        }

        public virtual Guid InsulationTypeOwnerID { get; set; }

        [Required]
        public virtual Guid InsulationTypeID { get; set; }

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
