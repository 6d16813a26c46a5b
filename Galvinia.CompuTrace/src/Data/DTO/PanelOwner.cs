/*
 * Records a user's ownership of a panel, with server and client revision markers, a hash and a
 * conflict flag. The copy constructor takes these values from any IPanelOwner. PanelOwnerID is not
 * assigned there, so a copy holds Guid.Empty in it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PanelOwner : DomainKeyEntity, IPanelOwner, INullableGuid
    {
        #region Constructors 
        public PanelOwner() { } 
        public PanelOwner(IPanelOwner source)
        {
            if (source == null)
                return;
            PanelID = source.PanelID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            // ToArray gives the copy its own byte array, so later changes to the source's hash
            // bytes do not show up here; a null hash stays null.
            HashValue = source?.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            IsConflict = source.IsConflict;
            User = source?.User;
        }
        #endregion
        #region Properties 
        public virtual Guid PanelOwnerID { get; set; }
        [Required]
        public virtual Guid PanelID { get; set; }
        [Required]
        public virtual Guid UserID { get; set; }
        public virtual Guid? ServerRevision { get; set; }
        public virtual DateTime? ServerRevisionDate { get; set; }
        /// <summary>
        /// MaxLength on a byte array limits the array's length, so a hash longer than 128 bytes
        /// fails validation.
        /// </summary>
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }
        public virtual Guid? ClientRevision { get; set; }
        public virtual bool? IsConflict { get; set; }
        public virtual User User { get; set; }
        #endregion
    }
}
