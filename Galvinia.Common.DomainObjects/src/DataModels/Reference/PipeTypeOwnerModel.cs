/*
 * Links a pipe type to a user, with optional server and client revision keys, a server revision
 * date and a byte-array hash.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class PipeTypeOwnerModel
    {

        [Required]
        public Guid PipeTypeID { get; set; }

        
        [Required]
        public Guid UserID { get; set; }

        
        public Guid? ServerRevision { get; set; }

        
        public DateTime? ServerRevisionDate { get; set; }

        
        public byte[] HashValue { get; set; }

        
        public Guid? ClientRevision { get; set; }

    }
}
