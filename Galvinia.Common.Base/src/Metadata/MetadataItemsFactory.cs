using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// Factory for getting metadata sources
    /// </summary>
    public static class MetadataItemsFactory
    {
        #region Private fields

        /// <summary>
        /// The client metadata editor
        /// </summary>
        static private IMetadataEditor m_clientMetadataEditor;
        /// <summary>
        /// The server metadata editor
        /// </summary>
        static private IMetadataEditor m_serverMetadataEditor;

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the metadata items.
        /// </summary>
        /// <returns></returns>
        static public IMetadataItems GetMetadataItems()
        {
            // Asking for read-only items builds and initializes the client editor as a side
            // effect.
            return GetMetadataEditor();
        }
        /// <summary>
        /// Gets the metadata editor.
        /// </summary>
        /// <returns></returns>
        static public IMetadataEditor GetMetadataEditor()
        {
            // Lazy creation is not locked, so two threads can each build and initialize an editor,
            // and both may write the file.
            if (m_clientMetadataEditor == null)
            {
                // The editor is stored only after Initialize completes, so an exception there
                // leaves the field null and the next call tries again.
                ClientMetadataEditor editor = new ClientMetadataEditor(new MetadataXMLPersister(MetadataLocationProvider.Instance.ClientLocation), UserProvider.Instance);
                editor.Initialize();
                m_clientMetadataEditor = editor;
            }
            return m_clientMetadataEditor;
        }
        /// <summary>
        /// Gets the server metadata editor.
        /// </summary>
        /// <param name="defaultConnectionName">Name of the default connection.</param>
        /// <param name="defaultUrl">The default URL.</param>
        /// <returns></returns>
        static public IMetadataEditor GetServerMetadataEditor(string defaultConnectionName = "Default", string defaultUrl = "http://localhost:8321/")
        {
            return GetServerMetadataEditor(MetadataLocationProvider.Instance.ServerLocation, defaultConnectionName, defaultUrl);
        }
        /// <summary>
        /// Gets the server metadata editor.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="defaultConnectionName">Name of the default connection.</param>
        /// <param name="defaultUrl">The default URL.</param>
        /// <returns></returns>
        static public IMetadataEditor GetServerMetadataEditor(string filePath, string defaultConnectionName, string defaultUrl)
        {
            // Once set, the editor is returned as it is; later calls with a different path,
            // connection name or URL are ignored.
            if (m_serverMetadataEditor == null)
            {
                ServerMetadataEditor editor = new ServerMetadataEditor(new MetadataXMLPersister(filePath), UserProvider.Instance, defaultConnectionName, defaultUrl);
                editor.Initialize();
                m_serverMetadataEditor = editor;                
            }
            return m_serverMetadataEditor;
        }
        /// <summary>
        /// Gets the server metadata editor.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        static public IMetadataEditor GetServerMetadataEditor(string filePath)
        {
            if (m_serverMetadataEditor == null)
            {
                // This overload skips Initialize, so defaults are never applied when the editor is
                // first created here; which overload runs first decides that.
                m_serverMetadataEditor = new ServerMetadataEditor(new MetadataXMLPersister(filePath), UserProvider.Instance);  
            }
            return m_serverMetadataEditor;
        }
        /// <summary>
        /// Sets the client metadata editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        static public void SetClientMetadataEditor(IMetadataEditor editor)
        {
            // Passing null makes the next Get call build a new editor from the file.
            m_clientMetadataEditor = editor;
        }
        /// <summary>
        /// Sets the server metadata editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        static public void SetServerMetadataEditor(IMetadataEditor editor)
        {
            m_serverMetadataEditor = editor;
        }

        #endregion
    }
}
