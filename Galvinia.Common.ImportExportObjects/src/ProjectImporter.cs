using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Reads a project XML document through an XSLT, embedded in this assembly under the name
    /// passed in, that turns it into JSON; the JSON is then deserialized into a ProjectContainer
    /// carrying this importer's processor, owner and date setting.
    /// </summary>
    public class ProjectImporter : IJsonImporter
    {
        private const string mc_ProjectContainer = "ProjectContainer";

        private readonly IImportExportProcessor _processor;
        private readonly Guid _ownerId;
        private readonly bool _invariantDate;

        private string _json;
        private JObject _projectContainerObject;
        private JToken _projectContainerToken;
        private ProjectContainer _projectContainer;

        public ProjectImporter() : this(null, Guid.Empty, true)
        {
        }

        public ProjectImporter(IImportExportProcessor processor, Guid ownerId, bool invariantDate)
        {
            _processor = processor;
            _ownerId = ownerId;
            _invariantDate = invariantDate;
        }

        public IProjectContainer Import(string xml, string xslt)
        {
            // Whitespace-only values (a blank remark) are data, so they are kept.
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            return ImportProjectContainer(document, xslt);
        }

        /// <summary>
        /// Returns null when the JSON holds no project container.
        /// </summary>
        public IProjectContainer ImportProjectContainer(XmlDocument xml, string xslt)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (Stream stream = typeof(ProjectImporter).Assembly.GetManifestResourceStream(xslt))
            using (XmlReader stylesheet = XmlReader.Create(stream))
            {
                transform.Load(stylesheet);
            }

            using (StringWriter json = new StringWriter())
            {
                transform.Transform(xml, null, json);
                _json = json.ToString();
            }

            CreateProjectContainerAsJObject().GetProjectContainerAsJToken().DeserializeProjectContainer();
            return _projectContainer;
        }

        public IJsonImporter CreateProjectContainerAsJObject()
        {
            // Values stay strings until deserialization, so text that looks like a date is not
            // turned into one for string members.
            using (JsonTextReader reader = new JsonTextReader(new StringReader(_json)) { DateParseHandling = DateParseHandling.None })
            {
                _projectContainerObject = JObject.Load(reader);
            }
            return this;
        }

        public IJsonImporter GetProjectContainerAsJToken()
        {
            _projectContainerToken = _projectContainerObject[mc_ProjectContainer];
            return this;
        }

        public IJsonImporter DeserializeProjectContainer()
        {
            _projectContainer = null;
            if (_projectContainerToken != null)
            {
                _projectContainer = new ProjectContainer(_processor, _ownerId, _invariantDate);
                using (JsonReader reader = _projectContainerToken.CreateReader())
                {
                    JsonSerializer.CreateDefault().Populate(reader, _projectContainer);
                }
            }
            return this;
        }

        /// <summary>
        /// Hands the deserialized container to the processor and returns the id of its project.
        /// </summary>
        public Guid ImportData()
        {
            _processor.ImportData(_projectContainer);
            return _projectContainer.Project.id;
        }
    }
}
