/*
 * Stores metadata as an XML file whose single Root element holds one child element per item. Read
 * fills the internal lists of a MetadataBase from the file, and Write rebuilds the whole document
 * from those lists and replaces the file. Converting each element is left to
 * MetaDataXMLSerializers. MetadataBase calls Read from its constructor and Write from Save, which
 * logs any exception Write throws.
 */
using System.Xml.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using System.IO;

namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// The implemenation of read and write for metadata using an xml file.
    /// </summary>
    internal class MetadataXMLPersister : IMetadataPersister
    {
        #region Private fields

        /// <summary>
        /// The name of the file on disk.
        /// </summary>
        private string m_fileName;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataXMLPersister"/> class with the given file path.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public MetadataXMLPersister(string fileName)
        {
            // The path is stored as given; nothing is checked until Read or Write runs.
            m_fileName = fileName;
        }

        #endregion
        #region IMetadataPersister methods

        /// <summary>
        /// Reads the specified metadata.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        public void Read(MetadataBase metadata)
        {
            // Only FileNotFoundException is swallowed, covering a file removed between the
            // existence check and the load; malformed XML and other errors reach the caller, which
            // during construction is the MetadataBase constructor.
            try
            {
                if (File.Exists(m_fileName))
                {
                    // A file whose top element is not named Root leaves the metadata empty.
                    XElement root = XDocument.Load(m_fileName).Element("Root");
                    if (root == null) return;

                    // Plain items are read first because the client installation, server
                    // installation and server connection deserializers receive the already filled
                    // lists to resolve their references; reading them earlier would hand those
                    // deserializers empty lists.
                    foreach (XElement el in root.Elements("ProjectDatabase"))
                    {
                        IProjectDatabase data = MetaDataXMLSerializers.FromProjectDatabaseXElement(el);
                        // An element the serializer returns null for is skipped, and items are
                        // appended to whatever the lists already hold.
                        if (data != null) metadata.ProjectDatabases.Add(data);
                    }

                    foreach (XElement el in root.Elements("UserInformation"))
                    {
                        IUserInformation data = MetaDataXMLSerializers.FromUserInformationXElement(el);
                        if (data != null) metadata.UserInformations.Add(data);
                    }

                    foreach (XElement el in root.Elements("CompuTraceVersion"))
                    {
                        ICompuTraceVersion data = MetaDataXMLSerializers.FromCompuTraceVersionXElement(el);
                        if (data != null) metadata.CompuTraceVersions.Add(data);
                    }

                    foreach (XElement el in root.Elements("ClientInstallation"))
                    {
                        IClientInstallation data = MetaDataXMLSerializers.FromClientInstallationXElement(el, metadata.UserInformations, metadata.CompuTraceVersions, metadata.ProjectDatabases);
                        if (data != null) metadata.ClientInstallations.Add(data);
                    }

                    foreach (XElement el in root.Elements("ServerInstallation"))
                    {
                        IServerInstallation data = MetaDataXMLSerializers.FromServerInstallationXElement(el, metadata.CompuTraceVersions, metadata.ProjectDatabases);
                        if (data != null) metadata.ServerInstallations.Add(data);
                    }

                    foreach (XElement el in root.Elements("ServerConnection"))
                    {
                        IServerConnection data = MetaDataXMLSerializers.FromServerConnectionXElement(el, metadata.ProjectDatabases, metadata.CompuTraceVersions);
                        if (data != null) metadata.ServerConnections.Add(data);
                    }
                }
            }
            catch (FileNotFoundException) { }
        }
        /// <summary>
        /// Writes the specified metadata.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        public void Write(MetadataBase metadata)
        {
            XDocument xdoc = new XDocument();
            XElement root = new XElement("Root");
            // Element order in the file differs from the read order, which does not matter because
            // Read selects each kind by element name.
            foreach (IProjectDatabase pdb in metadata.ProjectDatabases)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(pdb));
            }
            foreach(IUserInformation user in metadata.UserInformations)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(user));
            }
            foreach (ICompuTraceVersion user in metadata.CompuTraceVersions)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(user));
            }
            foreach (IClientInstallation user in metadata.ClientInstallations)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(user));
            }
            foreach (IServerConnection user in metadata.ServerConnections)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(user));
            }
            foreach (IServerInstallation user in metadata.ServerInstallations)
            {
                root.Add(MetaDataXMLSerializers.ToXElement(user));
            }

            xdoc.Add(root);
            // Missing folders on the path are created first; FileMode.Create then truncates any
            // existing file, so every write replaces the whole file.
            Directory.CreateDirectory(Path.GetDirectoryName(m_fileName));
            using (FileStream stream = new FileStream(m_fileName, FileMode.Create, System.IO.FileAccess.Write))
            {
                xdoc.Save(stream);
            }
        }

        #endregion
    }
}
