/*
 * Record of one server installation: install identifier, version record, install date, private
 * project database and service address. Only InstallDate is fixed after construction, and the
 * other four can be replaced through their setters.
 */
using System;
using System.Runtime.Serialization;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public class ServerInstallation : IServerInstallation
    {
        /// <summary>
        /// Arguments are stored unchecked. The XML reader may pass null for the version or database
        /// when their lookups fail.
        /// </summary>
        public ServerInstallation(Guid uniqueInstallInstanceID, ICompuTraceVersion compuTraceVersion, DateTime installDate, IProjectDatabase privateProjectsDatabase, string wcfServiceAddress)
        {
            UniqueInstallInstanceID = uniqueInstallInstanceID;
            CompuTraceVersion = compuTraceVersion;
            InstallDate = installDate;
            PrivateProjectsDatabase = privateProjectsDatabase;
            WCFServiceAddress = wcfServiceAddress;
        }

        #region IInstallationRecord Members

        [DataMember]
        public Guid UniqueInstallInstanceID { get; set; }

        [DataMember]
        public ICompuTraceVersion CompuTraceVersion { get; set; }

        public DateTime InstallDate { get; private set; }

        public IProjectDatabase PrivateProjectsDatabase { get; set; }

        public string WCFServiceAddress { get; set; }

        #endregion
    }
}
