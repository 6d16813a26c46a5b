/*
 * Describes a user by fixed identity fields (ID, Windows name and security identifier, display
 * name) and two settable default save locations.
 */
using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public interface IUserInformation : IMetadataElement<IUserInformation>
    {
        Guid UniqueUserID { get; }

        string WindowsUserName { get; }

        string DisplayName { get; }

        string WindowsUserSecurityIdentifier { get; }
        
        string ReportFileDefaultSaveLocation { get; set; }

        string VisiTraceFileDefaultSaveLocation { get; set; }
    }
}
