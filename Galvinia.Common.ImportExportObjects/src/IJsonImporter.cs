/*
 * Declares JSON import steps: three return the importer so calls can chain, and ImportData ends
 * the chain with a Guid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public interface IJsonImporter
    {
        IJsonImporter CreateProjectContainerAsJObject();
        IJsonImporter GetProjectContainerAsJToken();
        IJsonImporter DeserializeProjectContainer();
        Guid ImportData();

    }
}
