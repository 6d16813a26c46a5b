/*
 * Produces the Class I Div 1 review form by copying a fixed template file from the application's
 * base directory rather than generating content. Both Render overloads go through Clone to place
 * the template at a file path, and RenderToMemoryStream writes the template's bytes into a stream.
 */
using System.IO;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class ClassIDiv1ReviewFormReport : CompuTraceWordReport
    {
        public const string WORD_RESOURCE_SUB_PATH = "Resources/Word";
        public const string CLASSIDIV1TEMPLATE = "Div 1 Review Form.pdf";
        public override string DefaultFileName => ExternalMessages.REPORT_Default_Filename_ClassIDiv1ReviewFormReport;
        /// <summary>
        /// Resolves against the application's base directory, not the working directory, giving
        /// &lt;base&gt;/Resources/Word/Div 1 Review Form.pdf.
        /// </summary>
        public string DefaultSourceFilePath => Path.Combine(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, WORD_RESOURCE_SUB_PATH), CLASSIDIV1TEMPLATE);

        private int Copies = 1;

        public ClassIDiv1ReviewFormReport(int iCopies, Project project) : base(project, null)
        {
            Copies = iCopies;
        }

        public override string Render()
        {
            string strFilePath = GetFullTempPath();
            return Clone(Copies, strFilePath);
        }

        public override string Render(string fileName)
        {
            return Clone(Copies, fileName);
        }

        /// <summary>
        /// Writes the template's raw bytes at the stream's current position and returns the same
        /// stream, with its position left after the written bytes.
        /// </summary>
        public override MemoryStream RenderToMemoryStream(MemoryStream memoryStream)
        {
            byte[] readBytes = File.ReadAllBytes(DefaultSourceFilePath);
            memoryStream.Write(readBytes, 0, readBytes.Length);
            return memoryStream;
        }


        /// <summary>
        /// A file already at filePath is left untouched and its path returned; otherwise the
        /// template is copied there, and File.Copy throws if the template is absent.
        /// </summary>
        private string Clone(int iCopies, string filePath)
        {
            string source = DefaultSourceFilePath;

            if (!File.Exists(filePath))
            {
                File.Copy(source, filePath);
            }

            return filePath;
        }

    }
}
