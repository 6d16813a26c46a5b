/*
 * Writes a project's bill of materials to the file named at construction, either as
 * comma-separated rows or as an XML table. Both exports call GetBom, which builds one list from
 * the active circuits followed by the active external loads. The CSV path fills the shared Output
 * builder with a header and one row per line, then writes it out in one call. The XML path writes
 * through an XmlTextWriter into a string, reparses that string into an XmlDocument and saves it.
 * The quote number appears only in CSV rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class AxaptaFileExport
    {
        protected IProjectContext ProjectContext { get; set; }
        protected string QuoteNumber { get; set; }
        protected string FileName { get; set; }
        /// <summary>
        /// Accumulates the CSV text: AddHeader and AddRow append to it, and ExportFileCSV writes
        /// all of it to FileName at once.
        /// </summary>
        protected StringBuilder Output { get; set; }


        public AxaptaFileExport(string fileName, string quoteNumber, 
            IProjectContext projectContext, IProjectDataStore projectDataStore)
        {
            ProjectContext = projectContext;
            QuoteNumber = quoteNumber;
            FileName = fileName;
            Output = new StringBuilder();
        }

        /// <summary>
        /// Builds a Root element holding a Table with ID "Set", a KEY naming LineNo, and then one
        /// Object per BOM line. There is no try block, so an exception from building the BOM or
        /// saving the file reaches the caller instead of becoming false.
        /// </summary>
        public bool ExportFileXML()
        {
            // The invariant culture stops culture-specific formatting in the writer itself, and
            // Quantity is written in the invariant culture as in the CSV export.
            StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);
            var XTW = new XmlTextWriter(sw);

            XTW.Formatting = Formatting.Indented;
            XTW.Indentation = 2;
            
            var bom = GetBom();
            var document = new XmlDocument();
            XTW.WriteStartDocument();
            XTW.WriteStartElement("Root");
            XTW.WriteStartElement("Table");
            XTW.WriteAttributeString("ID", "Set");
            XTW.WriteStartElement("KEY");
            XTW.WriteAttributeString("ID", "LineNo");
            XTW.ClosePropertyTag();

            // Line numbers start at 1 and follow GetBom order, circuits first; for example, three
            // circuit lines and one load line are numbered 1 to 4.
            int lineNumber = 1;
            foreach (var line in bom)
            {
                XTW.WriteStartElement("Object");
                XTW.WritePropertyTag("LineNo", lineNumber++.ToString());
                // PriceGroup, ProjectCategory, Cost and Sales are written empty, so only LineNo,
                // ItemNo and Quantity change from one Object to the next.
                XTW.WritePropertyTag("PriceGroup", "");
                XTW.WritePropertyTag("TransactionType", "Item");
                XTW.WritePropertyTag("ProjectCategory", "");
                XTW.WritePropertyTag("ItemNo", line.PartNumber);
                XTW.WritePropertyTag("Quantity", Convert.ToString(line.Quantity, CultureInfo.InvariantCulture));
                XTW.WritePropertyTag("Cost", "");
                XTW.WritePropertyTag("Sales", "");
                XTW.WriteEndElement();
            }
            // These two calls close Table and then Root, so the document element is complete
            // before the text is read back.
            XTW.WriteEndElement();
            XTW.WriteEndElement();
            // Flushing before ToString makes sure everything the writer produced is in the string
            // handed to LoadXml.
            sw.Flush();
            document.LoadXml(sw.ToString());
            document.Save(FileName);

            return true;
        }

        /// <summary>
        /// Any exception while building the BOM or writing the file is turned into a false result.
        /// Output may still hold a header and rows from the failed attempt.
        /// </summary>
        public bool ExportFileCSV()
        {
            try
            {
                var bom = GetBom();

                AddHeader();

                foreach (var line in bom)
                {
                    AddRow(line);
                }

                File.WriteAllText(FileName, Output.ToString());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void AddRow(BOMReportLine line)
        {
            // Each row follows the header's column order of quote number, part number and
            // quantity, for example Q1,ABC-10,3.
            Output.Append(QuoteNumber).Append(",");
            Output.Append(line.PartNumber).Append(",");
            // The invariant culture writes a decimal point, never a comma, so a quantity such as
            // 2.5 stays in one column.
            Output.Append(Convert.ToString(line.Quantity, CultureInfo.InvariantCulture));
            Output.AppendLine();
        }

        private ICollection<BOMReportLine> GetBom()
        {
            // Circuit lines come first and external load lines after them. Concat only joins the
            // two lists, so a part found in both appears as two rows and is not summed.
            var bom = new BOM(ProjectContext.ReferenceDataStore, ProjectContext.ProjectDataStore, ProjectContext.CurrentUser);
            return bom.GenerateBillOfMaterials(ProjectContext.ProjectDataStore.Project.ActiveCircuits()).Concat(
                bom.GenerateBillOfMaterials(ProjectContext.ProjectDataStore.Project.ActiveExternalLoads())).ToList();
        }

        private void AddHeader()
        {
            Output.Append("Quote Number, Part Number, Quantity");
            Output.AppendLine();
        }
    }
}
