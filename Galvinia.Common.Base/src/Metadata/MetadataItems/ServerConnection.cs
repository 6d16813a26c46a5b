/*
 * Holds what is known about one connection to a server: identifiers and names, the service
 * address, the linked version record and compatibility revision, the sync and connection dates,
 * and the local project database. Every value is passed to the constructor and exposed through
 * getter-only properties. The one exception is LocalProjectDatabase, which can be replaced later.
 */
using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public class ServerConnection : IServerConnection
    {
        /// <summary>
        /// No argument is checked. The XML reader passes null for the version or database when its
        /// lookup finds no match, so both properties may be null.
        /// </summary>
        public ServerConnection(Guid serverIdentifier,
                                string serverName,
                                string serverDisplayName,
                                string wcfServiceAddress,
                                ICompuTraceVersion compuTraceVersion,
                                int collaborationCompatibilityRevision,
                                DateTime lastSyncDate,
                                DateTime connectionDate,
                                IProjectDatabase localProjectDatabase)
        {
            _ServerIdentifier = serverIdentifier;
            _ServerName = serverName;
            _ServerDisplayName = serverDisplayName;
            _WCFServiceAddress = wcfServiceAddress;
            _ComputraceVersion = compuTraceVersion;
            _CollaborationCompatibilityRevision = collaborationCompatibilityRevision;
            _LastSyncDate = lastSyncDate;
            _ConnectionDate = connectionDate;
            _LocalProjectDatabase = localProjectDatabase;
        }

        #region Private Members

        private Guid _ServerIdentifier;
        private string _ServerName;
        private string _ServerDisplayName;
        private string _WCFServiceAddress;
        private ICompuTraceVersion _ComputraceVersion;
        /// <summary>
        /// Stored apart from the version record's own revision, so after construction the two can
        /// differ.
        /// </summary>
        private int _CollaborationCompatibilityRevision;
        private DateTime _LastSyncDate;
        private DateTime _ConnectionDate;
        private IProjectDatabase _LocalProjectDatabase;
        #endregion

        #region IServerConnection Members

        public Guid ServerIdentifier
        {
            get { return _ServerIdentifier; }
        }

        public string ServerName
        {
            get { return _ServerName; }
        }

        public string ServerDisplayName
        {
            get { return _ServerDisplayName; }
        }

        public string WCFServiceAddress
        {
            get { return _WCFServiceAddress; }
        }

        public ICompuTraceVersion CompuTraceVersion
        {
            get { return _ComputraceVersion; }
        }

        public int CollaborationCompatibilityRevision
        {
            get { return _CollaborationCompatibilityRevision; }
        }

        public DateTime LastSyncDate
        {
            get { return _LastSyncDate; }
        }

        public DateTime ConnectionDate
        {
            get { return _ConnectionDate; }
        }

        /// <summary>
        /// The writer in MetaDataXMLSerializers reads ProjectDatabaseID from this value, so a null
        /// database makes writing the connection throw.
        /// </summary>
        public IProjectDatabase LocalProjectDatabase
        {
            get { return _LocalProjectDatabase; }
            // This is the only mutable member; it replaces the linked database reference.
            set { _LocalProjectDatabase = value; }
        }

        #endregion
    }
}
