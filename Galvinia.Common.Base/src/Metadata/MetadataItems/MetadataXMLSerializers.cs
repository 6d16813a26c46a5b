/*
 * Converts the metadata records to and from XElement trees. Each ToXElement extension writes one
 * named element with a child per field, but linked records (user, version, project database) are
 * written only as an identifying value. Each From...XElement method reads the children back with
 * explicit XElement casts and resolves the links by looking them up in collections the caller
 * passes in. Versions, databases and users must therefore be rebuilt first and handed in before
 * installations or server connections can be read. Every reader catches any exception and returns
 * null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public static class MetaDataXMLSerializers
    {
        /// <summary>
        /// The version is written as its VersionNumbers string, not its Guid. The written revision
        /// comes from the version record, not from the connection's own
        /// CollaborationCompatibilityRevision. A null version or LocalProjectDatabase makes this
        /// throw.
        /// </summary>
        public static XElement ToXElement(this IServerConnection serverConnection)
        {
            return new XElement("ServerConnection",
                new XElement("Guid", serverConnection.ServerIdentifier),
                new XElement("ServerName", serverConnection.ServerName),
                new XElement("ServerDisplayName", serverConnection.ServerDisplayName),
                new XElement("WCFServiceAddress", serverConnection.WCFServiceAddress),
                new XElement("CompuTraceVersion", serverConnection.CompuTraceVersion.VersionNumbers),
                new XElement("CollaborationCompatibilityRevision", serverConnection.CompuTraceVersion.CollaborationCompatibilityRevision),
                new XElement("LastSyncDate", serverConnection.LastSyncDate),
                new XElement("ConnectionDate", serverConnection.ConnectionDate),
                new XElement("LocalProjectDatabase", serverConnection.LocalProjectDatabase.ProjectDatabaseID)
                );
        }

        /// <summary>
        /// Matches the stored version string against VersionNumbers and the stored Guid against
        /// ProjectDatabaseID. SingleOrDefault gives null when nothing matches and throws when two
        /// entries match, and the catch turns that into a null result.
        /// </summary>
        public static IServerConnection FromServerConnectionXElement(XElement serverConnectionXElement,
            IEnumerable<IProjectDatabase> projectDatabases,
            IEnumerable<ICompuTraceVersion> compuTraceVersions)
        {
            try
            {
                // The child is read inside the lambda, once per candidate. With an empty
                // collection it is never read and the link is simply null.
                var database = projectDatabases.SingleOrDefault(pd => pd.ProjectDatabaseID == (Guid)serverConnectionXElement.Element("LocalProjectDatabase"));
                var version = compuTraceVersions.SingleOrDefault(ctv => ctv.VersionNumbers == (string)serverConnectionXElement.Element("CompuTraceVersion"));
                
                // The Guid, int and DateTime casts throw on a missing or malformed child. The
                // string casts yield null for a missing child.
                return new ServerConnection((Guid)serverConnectionXElement.Element("Guid"),
                                            (string)serverConnectionXElement.Element("ServerName"),
                                            (string)serverConnectionXElement.Element("ServerDisplayName"),
                                            (string)serverConnectionXElement.Element("WCFServiceAddress"),
                                            version,
                                            (int)serverConnectionXElement.Element("CollaborationCompatibilityRevision"),
                                            (DateTime)serverConnectionXElement.Element("LastSyncDate"),
                                            (DateTime)serverConnectionXElement.Element("ConnectionDate"),
                                            database);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null link is written as Guid.Empty rather than left out, so the reader still finds a
        /// parsable Guid. The link then resolves only if some record carries that identifier.
        /// </summary>
        public static XElement ToXElement(this IClientInstallation clientInstallation)
        {
            return new XElement("ClientInstallation",
                new XElement("Guid", clientInstallation.UniqueInstallInstanceID),
                new XElement("UserInformation", clientInstallation.UserInformation != null ? clientInstallation.UserInformation.UniqueUserID : Guid.Empty),
                new XElement("CompuTraceVersion", clientInstallation.CompuTraceVersion != null ? clientInstallation.CompuTraceVersion.UniqueVersionID : Guid.Empty),
                new XElement("InstallDate", clientInstallation.InstallDate),
                new XElement("PrivateProjectsDatabase", clientInstallation.PrivateProjectsDatabase != null ? clientInstallation.PrivateProjectsDatabase.ProjectDatabaseID : Guid.Empty)
                );
        }

                /// <summary>
                /// IsNew is neither written nor read, so a rebuilt client installation always
                /// starts with IsNew false. Links resolve to null when no record holds the stored
                /// identifier.
                /// </summary>
                public static IClientInstallation FromClientInstallationXElement(XElement clientInstallationXElement,
            IEnumerable<IUserInformation> userInformation,
            IEnumerable<ICompuTraceVersion> compuTraceVersion,
            IEnumerable<IProjectDatabase> projectsDatabases)
        {
            try
            {
                // Unlike server connections, the version link here is matched by UniqueVersionID.
                var user = userInformation.SingleOrDefault(ui => ui.UniqueUserID == (Guid)clientInstallationXElement.Element("UserInformation"));
                var version = compuTraceVersion.SingleOrDefault(ui => ui.UniqueVersionID == (Guid)clientInstallationXElement.Element("CompuTraceVersion"));
                var database = projectsDatabases.SingleOrDefault(ui => ui.ProjectDatabaseID == (Guid)clientInstallationXElement.Element("PrivateProjectsDatabase"));

                return new ClientInstallation((Guid)clientInstallationXElement.Element("Guid"),
                                                user,
                                                version,
                                                (DateTime)clientInstallationXElement.Element("InstallDate"),
                                                database);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the client writer, this dereferences the version and database directly, so a null
        /// one throws instead of producing Guid.Empty.
        /// </summary>
        public static XElement ToXElement(this IServerInstallation serverInstallation)
        {
            return new XElement("ServerInstallation",
                new XElement("Guid", serverInstallation.UniqueInstallInstanceID),
                new XElement("CompuTraceVersion", serverInstallation.CompuTraceVersion.UniqueVersionID),
                new XElement("InstallDate", serverInstallation.InstallDate),
                new XElement("PrivateProjectsDatabase", serverInstallation.PrivateProjectsDatabase.ProjectDatabaseID),
                new XElement("WCFServiceAddress", serverInstallation.WCFServiceAddress));
        }

        public static IServerInstallation FromServerInstallationXElement(XElement serverInstallationXElement,
            IEnumerable<ICompuTraceVersion> compuTraceVersion,
            IEnumerable<IProjectDatabase> projectsDatabases)
        {
            try
            {
                // A missing CompuTraceVersion or PrivateProjectsDatabase child throws on the Guid
                // cast only if the collection has an entry to test.
                var ctv = compuTraceVersion.SingleOrDefault(ui => ui.UniqueVersionID == (Guid)serverInstallationXElement.Element("CompuTraceVersion"));
                var pd = projectsDatabases.SingleOrDefault(ui => ui.ProjectDatabaseID == (Guid)serverInstallationXElement.Element("PrivateProjectsDatabase"));

                return new ServerInstallation((Guid)serverInstallationXElement.Element("Guid"),
                                                ctv,
                                                (DateTime)serverInstallationXElement.Element("InstallDate"),
                                                pd,
                                                ((string)serverInstallationXElement.Element("WCFServiceAddress")));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Written in full because other elements refer to versions by their Guid or
        /// VersionNumbers. XElement writes DateTime in XML round-trip form, which the reader's
        /// DateTime casts parse back.
        /// </summary>
        public static XElement ToXElement(this ICompuTraceVersion compuTraceVersion)
        {
            return new XElement("CompuTraceVersion",
                new XElement("Guid", compuTraceVersion.UniqueVersionID),
                new XElement("VersionName", compuTraceVersion.VersionName),
                new XElement("VersionNumbers", compuTraceVersion.VersionNumbers),
                new XElement("ReleaseDate", compuTraceVersion.ReleaseDate),
                new XElement("CollaborationCompatibilityRevision", compuTraceVersion.CollaborationCompatibilityRevision),
                new XElement("CollaborationCompatibilityRevisionDate", compuTraceVersion.CollaborationCompatibilityRevisionDate));
        }

        /// <summary>
        /// Needs no lookups. A missing Guid, date or revision child makes its cast throw and the
        /// method return null, while missing name strings come back as null.
        /// </summary>
        public static ICompuTraceVersion FromCompuTraceVersionXElement(XElement compuTraceVersionXElement)
        {
            try
            {
                return new CompuTraceVersion((Guid)compuTraceVersionXElement.Element("Guid"),
                                             (string)compuTraceVersionXElement.Element("VersionName"),
                                             (string)compuTraceVersionXElement.Element("VersionNumbers"),
                                             (DateTime)compuTraceVersionXElement.Element("ReleaseDate"),
                                             (int)compuTraceVersionXElement.Element("CollaborationCompatibilityRevision"),
                                             (DateTime)compuTraceVersionXElement.Element("CollaborationCompatibilityRevisionDate")

                    );
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The type enum is written as its integer value and cast back from int on reading. The
        /// child name DataBaseName must match the reader's spelling exactly.
        /// </summary>
        public static XElement ToXElement(this IProjectDatabase projectDatabase)
        {
            return new XElement("ProjectDatabase",
                new XElement("Guid", projectDatabase.ProjectDatabaseID),
                new XElement("DataBaseName", projectDatabase.DatabaseName),
                new XElement("ConnectionString", projectDatabase.ConnectionString),
                new XElement("DatabaseType", (int)projectDatabase.ProjectDatabaseType));
        }

        public static IProjectDatabase FromProjectDatabaseXElement(XElement projectDatabaseXElement)
        {
            try
            {
                // The enum cast accepts any integer, including ones outside the defined values.
                return new ProjectDatabase((Guid)projectDatabaseXElement.Element("Guid"),
                                            (string)projectDatabaseXElement.Element("DataBaseName"),
                                            (string)projectDatabaseXElement.Element("ConnectionString"),
                                            (e_ProjectDatabaseType)(int)projectDatabaseXElement.Element("DatabaseType"));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// WindowsUserName is stored under the child name UserName, and the reader uses the same
        /// name.
        /// </summary>
        public static XElement ToXElement(this IUserInformation userInformation)
        {
            return new XElement("UserInformation",
                new XElement("Guid", userInformation.UniqueUserID),
                new XElement("UserName", userInformation.WindowsUserName),
                new XElement("DisplayName", userInformation.DisplayName),
                new XElement("WindowsUserSecurityIdentifier", userInformation.WindowsUserSecurityIdentifier),
                new XElement("ReportFileDefaultSaveLocation", userInformation.ReportFileDefaultSaveLocation),
                new XElement("VisiTraceFileDefaultSaveLocation", userInformation.VisiTraceFileDefaultSaveLocation));
        }

        public static IUserInformation FromUserInformationXElement(XElement UserInformationXElement)
        {
            try
            {
                // A missing VisiTraceFileDefaultSaveLocation child gives null, not the
                // constructor's default path, because the argument is always passed explicitly.
                return new UserInformation((Guid) UserInformationXElement.Element("Guid"),
                                                        (string) UserInformationXElement.Element("UserName"),
                                                        (string) UserInformationXElement.Element("DisplayName"),
                                                        (string) UserInformationXElement.Element("WindowsUserSecurityIdentifier"),
                                                        (string) UserInformationXElement.Element("ReportFileDefaultSaveLocation"),
                                                        (string) UserInformationXElement.Element("VisiTraceFileDefaultSaveLocation")

                    );
            }

            catch
            {
                return null;
            }
           
        }
    }
}
