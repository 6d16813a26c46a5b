/*
 * Holds an object's ID together with the owning user's identity and its client and server revision
 * and conflict state, all as plain settable properties.
 */
using System;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class EntityOwner
    {
        public Guid ID { get; set; }    //Object ID

        public Guid UserID { get; set; }
        public string Username { get; set; }
        public string UserDisplayName { get; set; }
        public string WindowsUserSecurityIdentifier { get; set; }


        /// <summary>
        /// The four revision and conflict fields are nullable, so each can stay unset.
        /// </summary>
        public Guid? ClientRevision { get; set; }       //Latest local revision
        public Guid? ServerRevision { get; set; }
        public DateTime? ServerRevisionDate { get; set; }
        public bool? IsConflict { get; set; }
    }
}
