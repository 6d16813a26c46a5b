/*
 * Keeps one serialized grid layout string per grid level name, so the layouts of master and detail
 * views can be rebuilt after a reset or a template round trip. SaveLayoutData and
 * RestoreLayoutData move a view's layout between DevExpress layout streams and an in-memory
 * dictionary keyed by the view's LevelName. PersistLayoutDataToString flattens all entries into
 * one text: a first line of comma-separated level-length pieces, then every layout string run
 * together with no separators. LoadLayoutDataFromString reads that header back and cuts the body
 * into the same pieces by length. LastLoadedReportTemplateName is shared state that callers use to
 * name the active template.
 */
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    public sealed class ReportDesignerPersistenceManager
    {
        /// <summary>
        /// One parsed header entry: the level a layout belongs to and how many characters of the
        /// body it takes up.
        /// </summary>
        private sealed class HeaderPiece
        {
            public string LevelName { get; set; }
            public int Length { get; set; }
        }

        private string m_strLastLoadedReportTemplateName = string.Empty;
        /// <summary>
        /// Falls back to the resource default file name when nothing has been set, or when it was
        /// set to null or empty, so readers always get a non-empty name.
        /// </summary>
        public string LastLoadedReportTemplateName
        {
            get
            {
                return string.IsNullOrEmpty(m_strLastLoadedReportTemplateName) ? ExternalMessages.REPORT_Default_Filename_UserDefinedReport : m_strLastLoadedReportTemplateName;
            }
            set
            {
                m_strLastLoadedReportTemplateName = value;
            }
        }

        public ReportDesignerPersistenceManager()
        { }

        /// <summary>
        /// Key is the view's LevelName, with the empty string used for the main view; value is the
        /// full layout text as the view wrote it. Saving a level replaces its entry and never
        /// merges with it.
        /// </summary>
        IDictionary<string, string> m_dictSavedLayoutData = new Dictionary<string, string>();

        public bool ContainsLevelData(string strLevelName)
        {
            return m_dictSavedLayoutData.ContainsKey(strLevelName);
        }

        public void ClearPersistenceData()
        {
            m_dictSavedLayoutData.Clear();
        }

        public string PersistLayoutDataToString()
        {
            StringBuilder sblDataToSave = new StringBuilder();
            var sLevels = m_dictSavedLayoutData.Keys;

            // Header and body both walk the same key collection with no change in between, so
            // pieces appear in the same order in both. Example: a main view with 120 characters
            // and level Circuits with 80 give the line Root-120,Circuits-80 followed by 200
            // characters of layout.
            sblDataToSave.AppendLine(GetKeyDataString(sLevels));

            sblDataToSave.Append(GetAllLayoutData(sLevels));
            return sblDataToSave.ToString();
        }

        /// <summary>
        /// Expects text made by PersistLayoutDataToString. Entries for levels named in the header
        /// are replaced and entries for other levels are kept, so callers clear the data first when
        /// they need an exact copy.
        /// </summary>
        public void LoadLayoutDataFromString(string templateData)
        {
            using (StringReader reader = new StringReader(templateData))
            {
                string header = reader.ReadLine();
                var headerPieces = ParseHeader(header);
                ReadHeaderPieces(reader, headerPieces);
            }
        }

        public void SaveLayoutData(BaseView view)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                view.SaveLayoutToStream(stream, view.OptionsLayout);
                StoreLayoutDataInMemory(view.LevelName, stream);
            }
        }

        public void RestoreLayoutData(BaseView view)
        {
            // The view's level must already be stored, or the dictionary lookup throws
            // KeyNotFoundException; callers check ContainsLevelData or load a template first.
            using (StreamWriter writer = new StreamWriter(new MemoryStream()))
            {
                GetLayoutDataFromMemory(view.LevelName, writer);
                view.RestoreLayoutFromStream(writer.BaseStream);
            }
        }

        private void GetLayoutDataFromMemory(string sLevelName, StreamWriter writer)
        {
            writer.Write(m_dictSavedLayoutData[sLevelName]);
            writer.Flush();
            // Rewinds so RestoreLayoutFromStream reads from the start of what was just written.
            writer.BaseStream.Position = 0;
        }

        private void StoreLayoutDataInMemory(string sLevelName, MemoryStream stream)
        {
            // SaveLayoutToStream leaves the position at the end; rewinding lets ReadToEnd return
            // the whole layout.
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream))
            {
                m_dictSavedLayoutData[sLevelName] = reader.ReadToEnd();
            }
        }

        private string GetKeyDataString(IEnumerable<String> keys)
        {
            // The empty main-view key is written as Root, which ParseHeaderPiece maps back to the
            // empty string. The length is a character count, which matches how ReadHeaderPieces
            // reads the body.
            var headerPieces = keys.Select(s => string.Format("{0}-{1}", s.Equals(string.Empty) ? "Root" : s, m_dictSavedLayoutData[s].Length.ToString(CultureInfo.InvariantCulture)));

            return string.Join(",", headerPieces.ToArray());
        }

        private string GetAllLayoutData(IEnumerable<String> keys)
        {
            StringBuilder sblAllLayoutData = new StringBuilder();
            foreach (string s in keys)
            {
                sblAllLayoutData.Append(m_dictSavedLayoutData[s]);
            }
            return sblAllLayoutData.ToString();
        }

        private List<HeaderPiece> ParseHeader(string sHeader)
        {
            List<HeaderPiece> headerPieceList = new List<HeaderPiece>();
            // RemoveEmptyEntries means an empty header line gives no pieces, so nothing is loaded.
            string[] sHeaderPieces = sHeader.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string sHeaderPiece in sHeaderPieces)
            {
                headerPieceList.Add(ParseHeaderPiece(sHeaderPiece));
            }
            return headerPieceList;
        }

        private HeaderPiece ParseHeaderPiece(string sHeaderPiece)
        {
            HeaderPiece hPiece = new HeaderPiece();
            string[] sHeaderPieceSubPieces = sHeaderPiece.Split('-');
            hPiece.LevelName = sHeaderPieceSubPieces[0];
            // Any piece named Root becomes the main-view key again.
            if (hPiece.LevelName == "Root")
            {
                hPiece.LevelName = string.Empty;
            }
            hPiece.Length = Int32.Parse(sHeaderPieceSubPieces[1], CultureInfo.InvariantCulture);
            return hPiece;
        }

        private void ReadHeaderPieces(StringReader reader, List<HeaderPiece> headerPieces)
        {
            foreach (HeaderPiece headerPiece in headerPieces)
            {
                char[] layoutDataArray = new Char[headerPiece.Length];
                // Pieces are read in header order, each exactly its recorded number of characters,
                // so the body must follow the header line directly and in the same order.
                reader.ReadBlock(layoutDataArray, 0, headerPiece.Length);
                m_dictSavedLayoutData[headerPiece.LevelName] = new string(layoutDataArray); 
            }
        }
    }
}
