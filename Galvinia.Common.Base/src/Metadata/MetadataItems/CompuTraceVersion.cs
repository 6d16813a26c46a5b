/*
 * Serializable record describing one product version. It holds the version's identifier, name,
 * version number string and release date, plus a collaboration compatibility revision and its
 * date. Copy returns a new instance holding the same six values. The constructor takes them in the
 * same order that Copy passes them.
 */
using System;
using System.Runtime.Serialization;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    [DataContract]
    public class CompuTraceVersion : ICompuTraceVersion , IMetadataElement<ICompuTraceVersion>
    {
        public CompuTraceVersion(Guid uniqueVersionID, string versionName, string versionNumbers, DateTime releaseDate, int collaborationCompatibilityRevision, DateTime collaborationCompatibilityRevisionDate)
        {
            UniqueVersionID = uniqueVersionID;
            VersionName = versionName;
            VersionNumbers = versionNumbers;
            ReleaseDate = releaseDate;
            CollaborationCompatibilityRevision = collaborationCompatibilityRevision;
            CollaborationCompatibilityRevisionDate = collaborationCompatibilityRevisionDate;
        }

        #region ICompuTraceVersion Members

        [DataMember]
        public Guid UniqueVersionID { get; set; }

        [DataMember]
        public string VersionName { get; set; }

        /// <summary>
        /// Kept as a string. The XML serializers match server connections to versions by comparing
        /// this string exactly, while installations match on UniqueVersionID.
        /// </summary>
        [DataMember]
        public string VersionNumbers { get; set; }

        [DataMember]
        public DateTime ReleaseDate { get; set; }

        /// <summary>
        /// ServerConnection stores its own revision number beside its version record, so the two
        /// values are not tied together.
        /// </summary>
        [DataMember]
        public int CollaborationCompatibilityRevision { get; set; }

        [DataMember]
        public DateTime CollaborationCompatibilityRevisionDate { get; set; }

        #endregion

        #region IMetadataElement Members

        public ICompuTraceVersion Copy()
        {
            return new CompuTraceVersion(UniqueVersionID, VersionName, VersionNumbers, ReleaseDate, CollaborationCompatibilityRevision, CollaborationCompatibilityRevisionDate);

        }

        #endregion
    }



}
