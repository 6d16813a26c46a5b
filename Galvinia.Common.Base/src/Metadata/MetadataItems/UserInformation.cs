/*
 * Serializable description of one user: identifier, Windows user name, security identifier,
 * display name, and default save locations for report and VisiTrace files. Copy builds a new
 * instance from all six values.
 */
using System;
using System.Runtime.Serialization;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    [DataContract]
    public class UserInformation : IUserInformation , IMetadataElement<IUserInformation>
    {
        /// <summary>
        /// When the last argument is omitted, DefaultVisiTraceLocation is used. Passing null
        /// explicitly stores null instead.
        /// </summary>
        public UserInformation(Guid uniqueUserID, string windowsUserName, string displayName, string windowsUserSecurityIdentifier, string reportFileDefaultSaveLocation, string visiTraceFileDefaultSaveLocation = DefaultVisiTraceLocation)
        {
            UniqueUserID = uniqueUserID;
            WindowsUserName = windowsUserName;
            DisplayName = displayName;
            WindowsUserSecurityIdentifier = windowsUserSecurityIdentifier;
            ReportFileDefaultSaveLocation = reportFileDefaultSaveLocation;
            VisiTraceFileDefaultSaveLocation = visiTraceFileDefaultSaveLocation;
        }

        #region IUserInformation Members

        [DataMember]
        public Guid UniqueUserID { get; set; }

        [DataMember]
        public string WindowsUserName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string WindowsUserSecurityIdentifier { get; set; }

        /// <summary>
        /// This property and the next carry no DataMember, so data contract serialization skips
        /// them, although the XML serializers write both.
        /// </summary>
        public string ReportFileDefaultSaveLocation { get; set; }

        public string VisiTraceFileDefaultSaveLocation { get; set; }

        /// <summary>
        /// Declared const because a default parameter value must be a compile-time constant.
        /// </summary>
        public const string DefaultVisiTraceLocation = @"C:\Galvinia\VisiTrace3.0\programs\tmp\visitrace.xml";

        #endregion

        #region IMetadataElement Members

        public IUserInformation Copy()
        {
            return new UserInformation(UniqueUserID, WindowsUserName, DisplayName, WindowsUserSecurityIdentifier, ReportFileDefaultSaveLocation, VisiTraceFileDefaultSaveLocation);
        }

        #endregion
    }
}
