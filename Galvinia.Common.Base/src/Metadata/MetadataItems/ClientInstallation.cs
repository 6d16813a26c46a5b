/*
 * Metadata record for one client installation. It links an install identifier to a user, a version
 * record and a private project database, and carries a flag marking it as new. Copy builds a fresh
 * instance holding copies of the linked records. CopyWithUser builds on that and swaps in a copy
 * of a given user.
 */
using System;
using System.Runtime.Serialization;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    [DataContract]
    public class ClientInstallation : IClientInstallation, IMetadataElement<IClientInstallation>
    {
        public ClientInstallation(Guid uniqueInstallInstanceID, IUserInformation userInformation, ICompuTraceVersion compuTraceVersion, DateTime installDate, IProjectDatabase privateProjectsDatabase, bool isNew = false)
        {
            UniqueInstallInstanceID = uniqueInstallInstanceID;
            UserInformation = userInformation;
            CompuTraceVersion = compuTraceVersion;
            InstallDate = installDate;
            PrivateProjectsDatabase = privateProjectsDatabase;
            IsNew = isNew;
        }

        #region IClientInstallation Members

        [DataMember]
        public Guid UniqueInstallInstanceID { get; set; }

        [DataMember]
        public IUserInformation UserInformation { get; set; }

        [DataMember]
        public ICompuTraceVersion CompuTraceVersion { get; set; }

        /// <summary>
        /// This property and PrivateProjectsDatabase have private setters and no DataMember, so
        /// only the constructor sets them.
        /// </summary>
        public DateTime InstallDate { get; private set; }

        public IProjectDatabase PrivateProjectsDatabase { get; private set; }

        public bool IsNew { get; set; }

        #endregion IClientInstallation Members

        #region IMetadataElement Members

        public IClientInstallation Copy()
        {
            // Calls Copy on the user, version and database, so any of them being null throws.
            // IsNew is not passed, so every copy starts with IsNew false.
            return new ClientInstallation(UniqueInstallInstanceID, UserInformation.Copy(), CompuTraceVersion.Copy(), InstallDate, PrivateProjectsDatabase.Copy());
        }

        public IClientInstallation CopyWithUser(IUserInformation user)
        {
            // The cast holds because Copy always returns a ClientInstallation. The user copied
            // inside Copy is then replaced by a copy of the given one.
            var ci = (ClientInstallation)Copy();
            ci.UserInformation = user.Copy();
            return ci;
        }

        #endregion IMetadataElement Members
   
    }
}
