namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    using System;
    using System.Data.Linq;

    /// <summary>
    /// Entity Framework owner entity interface
    /// </summary>
    public interface IOwner
    {
        /// <summary>
        /// Owner record that shares its key with the owned entity and tracks the user and
        /// revisions.
        /// </summary>
        User User { get; set; }

        /// <summary>
        /// Server and client revisions may differ while changes wait to be synchronised; null means
        /// no revision yet.
        /// </summary>
        Guid? ServerRevision { get; set; }
        Guid? ClientRevision { get; set; }

        /// <summary>
        /// Date of our server revision
        /// </summary>
        DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// Hash of the IOwner Properties.
        /// </summary>
        Binary HashValue { get; set; }

        IOwnedEntity OwnedEntity { get; }
    }
}
