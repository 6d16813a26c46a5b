/*
 * Records a user's ownership of a process fluid, with server and client revision markers and a
 * hash. Built from any IProcessFluidOwner, it copies each value except ProcessFluidOwnerID, which
 * stays Guid.Empty. A null source leaves every property at its default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;


namespace Galvinia.CompuTrace.Data.DTO
{
    public class ProcessFluidOwner : DomainKeyEntity, IProcessFluidOwner, INullableGuid
    {
        #region Constructors
        public ProcessFluidOwner() { }
        public ProcessFluidOwner(IProcessFluidOwner source)
        {
            if (source == null)
                return;
            ProcessFluidID = source.ProcessFluidID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            // ToArray copies the hash bytes into a new array instead of sharing the source's
            // array, and a null hash passes through as null.
            HashValue = source?.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            User = source?.User;
        }
        #endregion

        #region Properties

        public virtual Guid ProcessFluidOwnerID { get; set; }
        [Required]
        public virtual Guid ProcessFluidID { get; set; }
        [Required]
        public virtual Guid UserID { get; set; }
        public virtual Guid? ServerRevision { get; set; }
        public virtual DateTime? ServerRevisionDate { get; set; }
        /// <summary>
        /// Validation allows a hash of up to 128 bytes and lets a null hash through.
        /// </summary>
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }
        public virtual Guid? ClientRevision { get; set; }
        public virtual User User { get; set; }
        #endregion
    }
}
