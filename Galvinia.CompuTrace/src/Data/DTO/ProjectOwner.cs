using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A user's ownership and sync revision of one project.
    /// </summary>
    public class ProjectOwner : DomainKeyEntity, IProjectOwner, INullableGuid
    {
        [Required]
        public virtual Guid ProjectID { get; set; }
        [Required]
        public virtual Guid UserID { get; set; }
        public virtual Guid? ServerRevision { get; set; }
        public virtual DateTime? ServerRevisionDate { get; set; }
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }
        public virtual Guid? ClientRevision { get; set; }
        public virtual DateTime? ClientLastSynchronizedDate { get; set; }
        public virtual bool? IsDeactivated { get; set; }
        public virtual Project Project { get; set; }
        public virtual User User { get; set; }

        public ProjectOwner() { }

        public ProjectOwner(IProjectOwner source)
        {
            if (source == null) return;
            ProjectID = source.ProjectID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            ClientLastSynchronizedDate = source.ClientLastSynchronizedDate;
            IsDeactivated = source.IsDeactivated;
            Project = source.Project;
            User = source.User;
        }
    }
}
