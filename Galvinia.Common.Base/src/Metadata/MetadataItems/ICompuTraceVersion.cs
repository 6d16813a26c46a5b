using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    /// <summary>
    /// A <see cref="IMetadataElement"/> that represents the CompuTrace version
    /// in the the metadata file for the single-user version.
    /// </summary>
    public interface ICompuTraceVersion : IMetadataElement<ICompuTraceVersion>
    {
        /// <summary>
        /// The globally unique identifier for this version.
        /// </summary>
        Guid UniqueVersionID { get; }

        /// <summary>
        /// The release name of this version.
        /// </summary>
        string VersionName { get; }

        /// <summary>
        /// The version numbers in the form of #.#.#.#.
        /// </summary>
        string VersionNumbers { get; }

        /// <summary>
        /// The date that this version of the application was released.
        /// </summary>
        DateTime ReleaseDate { get; }

        /// <summary>
        /// Compared with the server connection's revision to decide whether collaboration is
        /// allowed.
        /// </summary>
        int CollaborationCompatibilityRevision { get; }

        /// <summary>
        /// Pairs with the revision number; set when that revision changed.
        /// </summary>
        DateTime CollaborationCompatibilityRevisionDate { get; }
    }
}
